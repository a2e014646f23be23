/*
 * Implements IMeterRepository on top of the zenvozaEntities context and converts between
 * ElectricityMeter entities, which hold Guids, and ZenvozaMeter objects, which carry those Guids
 * as strings. The constructor binds the repository to the context behind the unit of work, and
 * every operation after that shares it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zenvoza.Common;
using Zenvoza.Repository.EntityFramework;

namespace Zenvoza.Repository {
	public class EntityMeterRepository : IMeterRepository {
		private zenvozaEntities db;

        public EntityMeterRepository( IUnitOfWork unitOfWork ) {
            // The as cast gives null for any IUnitOfWork that is not this context, and such an
            // object is rejected with ArgumentOutOfRangeException instead of an invalid-cast
            // error.
            db = unitOfWork as zenvozaEntities;

            if ( db==null ) {
                throw new ArgumentOutOfRangeException( "unitOfWork" );
            }
        }

        private ZenvozaMeter ZenvozaMeterFromEntityMeter( ElectricityMeter entityMeter ) {
            if (entityMeter != null) {
                return new ZenvozaMeter() {
                    MeterId = entityMeter.me_id,
                    MeterName = entityMeter.me_meterName,
                    MeterGuid = entityMeter.me_meterGuid.ToString(),
                    UserId = entityMeter.me_aspUserId.ToString()
                };
            } else {
                return null;
            }
        }

        private ElectricityMeter EntityMeterFromZenvozaMeter( ZenvozaMeter zenvozaMeter ) {
            if (zenvozaMeter != null) {
                // new Guid throws on a null or malformed string, so bad ids fail here, before
                // anything is added to the context.
                Guid meterGuid = new Guid( zenvozaMeter.MeterGuid );
                Guid userId = new Guid( zenvozaMeter.UserId );

                return new ElectricityMeter() {
                    me_id = zenvozaMeter.MeterId,
                    me_meterGuid = meterGuid,
                    me_meterName = zenvozaMeter.MeterName,
                    me_aspUserId = userId,
                };
            } else {
                return null;
            }
        }

        public ZenvozaMeter CreateNewMeter( ZenvozaMeter meterToCreate ) {
            ElectricityMeter newMeter = EntityMeterFromZenvozaMeter( meterToCreate );

            db.AddToElectricityMeter( newMeter );
            // SaveChanges commits every pending change in the shared context, not only the new
            // meter.
            db.SaveChanges();

            return ZenvozaMeterFromEntityMeter( newMeter );
        }

        public List<ZenvozaMeter> GetMetersForUser( string userId ) {
		    Guid userGuid = new Guid( userId );
			// ToList runs the query in the database first, so the Select that follows builds the
			// ZenvozaMeter objects in memory.
			List<ElectricityMeter> meters = db.ElectricityMeter.Where(m => m.me_aspUserId == userGuid).ToList();

		    return meters.Select( m => new ZenvozaMeter {
					MeterId = m.me_id,
					MeterName = m.me_meterName,
					MeterGuid = m.me_meterGuid.ToString(),
					UserId = m.me_aspUserId.ToString()
				}
			).ToList();
		}
	}
}
