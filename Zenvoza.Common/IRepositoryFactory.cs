/*
 * Declares creating a unit of work and the realtime, historic and meter repositories built on one.
 */
namespace Zenvoza.Common
{
    public interface IRepositoryFactory
    {
        IRealtimeRepository CreateRealtimeRepository(IUnitOfWork unitOfWork);
        IHistoricRepository CreateHistoricRepository(IUnitOfWork unitOfWork);
        IMeterRepository CreateMeterRepository(IUnitOfWork unitOfWork);
        IUnitOfWork CreateUnitOfWork();
    }
}
