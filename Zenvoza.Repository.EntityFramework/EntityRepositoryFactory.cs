/*
 * Builds the Entity Framework repositories and the zenvozaEntities context that acts as their unit
 * of work, using the connection string named zenvozaEntities from application configuration. A
 * repository must be given a unit of work from CreateUnitOfWork, because the historic repository
 * throws for any other kind.
 */
using Zenvoza.Common;
using System.Configuration;

namespace Zenvoza.Repository.EntityFramework
{
    public class EntityRepositoryFactory : IRepositoryFactory
    {
        public IRealtimeRepository CreateRealtimeRepository(IUnitOfWork unitOfWork)
        {
            return new EntityRealtimeRepository(unitOfWork);
        }

        public IHistoricRepository CreateHistoricRepository(IUnitOfWork unitOfWork)
        {
            string connectionString = ConfigurationManager.ConnectionStrings["zenvozaEntities"].ConnectionString;
            return new EntityHistoricRepository(unitOfWork);
        }

        public IMeterRepository CreateMeterRepository(IUnitOfWork unitOfWork)
        {
            string connectionString = ConfigurationManager.ConnectionStrings["zenvozaEntities"].ConnectionString;
            return new EntityMeterRepository(unitOfWork);
        }

        public IUnitOfWork CreateUnitOfWork()
        {
            // If the configuration has no such entry the indexer returns null, and reading
            // .ConnectionString then throws NullReferenceException.
            string connectionString = ConfigurationManager.ConnectionStrings["zenvozaEntities"].ConnectionString;
            return new zenvozaEntities(connectionString);
        }
    }
}
