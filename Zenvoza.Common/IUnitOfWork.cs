/*
 * Declares a unit of work: a Guid identifier, Save and Rollback.
 */
using System;

namespace Zenvoza.Common
{
    public interface IUnitOfWork
    {
        Guid ThisGuid { get; }
        void Save();
        void Rollback();
    }
}
