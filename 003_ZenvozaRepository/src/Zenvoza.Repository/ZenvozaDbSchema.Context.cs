namespace Zenvoza.Repository
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public partial class ZenvozaUnitTestEntities : ObjectContext
    {
        public ZenvozaUnitTestEntities()
            : base("name=ZenvozaUnitTestEntities", "ZenvozaUnitTestEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    }
}
