using System.Data.Entity.Core.EntityClient;
using Zenvoza.Common;
using System.Configuration;

namespace Zenvoza.Repository.EntityFramework
{
    public class EntityRepositoryFactory : IRepositoryFactory
    {
        public IRealtimeRepository CreateRealtimeRepository(IUnitOfWork unitOfWork)
        {
            IRealtimeRepository realtimeRepository = new EntityRealtimeRepository(unitOfWork);
            return realtimeRepository;
        }

        public IHistoricRepository CreateHistoricRepository(Zenvoza.Common.IUnitOfWork unitOfWork)
        {
            string connectionString = ConfigurationManager.ConnectionStrings["zenvozaEntities"].ConnectionString;
            IHistoricRepository historicRepository = new EntityHistoricRepository(unitOfWork);
            return historicRepository;
        }

        public IMeterRepository CreateMeterRepository(Zenvoza.Common.IUnitOfWork unitOfWork)
        {
            string connectionString = ConfigurationManager.ConnectionStrings["zenvozaEntities"].ConnectionString;
            IMeterRepository meterRepository = new EntityMeterRepository(unitOfWork);
            return meterRepository;
        }

        public IUnitOfWork CreateUnitOfWork()
        {
            string connectionString = ConfigurationManager.ConnectionStrings["zenvozaEntities"].ConnectionString;
            zenvozaEntities pcoEntities = new zenvozaEntities(connectionString);
            return pcoEntities;
        }
    }
}
