/*
 * Opens an Entity Framework ObjectContext over the configured connection string named
 * ZenvozaUnitTestEntities, with lazy loading of related entities turned on.
 */
namespace Zenvoza.Repository
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    public partial class ZenvozaUnitTestEntities : ObjectContext
    {
        public ZenvozaUnitTestEntities()
            : base("name=ZenvozaUnitTestEntities", "ZenvozaUnitTestEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    }
}
