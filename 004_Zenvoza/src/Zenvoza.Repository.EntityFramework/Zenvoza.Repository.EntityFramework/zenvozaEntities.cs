namespace Zenvoza.Repository.EntityFramework
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    using Zenvoza.Common;
    using Unity;

    public partial class zenvozaEntities: IUnitOfWork {
        private Guid thisGuid;

        [InjectionConstructor]
        public zenvozaEntities( string connectionString, string containerName )
            : this() {
            thisGuid = Guid.NewGuid();
        }

        #region IUnitOfWork Members

        public Guid ThisGuid {
            get { return thisGuid; }
        }

        public void Save() {
            SaveChanges();
        }

        public void Rollback() {
            this.Rollback();
        }

        #endregion
    }
}
