/*
 * Makes the generated context act as an IUnitOfWork: each instance gets a random Guid identity,
 * Save commits, and Rollback discards pending changes.
 */
namespace Zenvoza.Repository.EntityFramework
{
    using System;
    using System.Linq;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using Zenvoza.Common;
    using Unity;

    public partial class zenvozaEntities: IUnitOfWork {
        private Guid thisGuid;

        /// <summary>
        /// Marks this constructor as the one Unity calls when it resolves the context.
        /// </summary>
        [InjectionConstructor]
        public zenvozaEntities( string connectionString, string containerName )
            : base(connectionString, containerName) {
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
            // Sorting on IsRelationship puts entity entries first, because false orders before
            // true. An entry that becomes detached during the loop is skipped by the state check
            // below.
            foreach (ObjectStateEntry entry in ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified | EntityState.Deleted).OrderBy(e => e.IsRelationship)) {
                if (entry.State == EntityState.Added) {
                    entry.ChangeState(EntityState.Detached);
                } else if (entry.State != EntityState.Detached) {
                    entry.ChangeState(EntityState.Unchanged);
                    if (!entry.IsRelationship) {
                        // StoreWins reloads the entity's values from the database and discards the
                        // in-memory edits.
                        Refresh(RefreshMode.StoreWins, entry.Entity);
                    }
                }
            }
        }

        #endregion
    }
}
