using System;
using System.Collections.Generic;
using System.Linq;
using Zenvoza.Common;

namespace Zenvoza.Repository {
    /// <summary>
    /// Reads and writes realtime electricity readings through the zenvozaEntities context that the
    /// unit of work wraps.
    /// </summary>
    public class EntityRealtimeRepository : IRealtimeRepository {
        private EntityFramework.zenvozaEntities db;

        /// <summary>
        /// Throws ArgumentOutOfRangeException when the unit of work is null or is any type other
        /// than zenvozaEntities. Every query below needs that concrete context.
        /// </summary>
        public EntityRealtimeRepository(IUnitOfWork unitOfWork) {
            db = unitOfWork as EntityFramework.zenvozaEntities;

            if (db == null) {
                throw new ArgumentOutOfRangeException("unitOfWork");
            }
        }

        /// <summary>
        /// meterId must parse as a Guid, or the Guid constructor throws. Readings for an unknown
        /// meter are dropped without error. Nothing reaches the database until the context saves
        /// changes.
        /// </summary>
        public void Insert_ElectricityRealtime( string meterId, List<RealtimeEnergyReading> realtimeEnergyReadings ) {
            Guid meterIdGuid = new Guid(meterId);
            EntityFramework.ElectricityMeter electricityMeter
                = db.ElectricityMeter.Where(m => m.me_meterGuid.Value == meterIdGuid).FirstOrDefault();

            if (electricityMeter != null) {
                foreach (RealtimeEnergyReading readingToAdd in realtimeEnergyReadings) {
                    electricityMeter.ElectricityRealtime.Add(new EntityFramework.ElectricityRealtime() {
                        cc_dateTime = readingToAdd.ReadingDateTime,
                        cc_watts = readingToAdd.Watts,
                        cc_joules = readingToAdd.Joules
                    }
                    );
                }
            }

        }

        /// <summary>
        /// Returns null for an unknown meter, for a meter with no readings, or on any exception,
        /// including a malformed meterId.
        /// </summary>
        public RealtimeEnergyReading GetLastElectricityRealtime( string meterId ) {
            try {
                Guid meterIdGuid = new Guid(meterId);
                EntityFramework.ElectricityMeter electricityMeter
                    = db.ElectricityMeter.Where(m => m.me_meterGuid.Value == meterIdGuid).FirstOrDefault();

                if (electricityMeter != null) {
                    // Read once, so the query compares against one fixed local time. Readings
                    // stamped at or after it are skipped.
                    DateTime now = DateTime.Now;
                    return db.ElectricityRealtime
                      .Where(re => re.cc_dateTime < now && re.ElectricityMeter.me_meterGuid == meterIdGuid)
                      .OrderByDescending(re => re.cc_dateTime)
                      .Select(re => new RealtimeEnergyReading {
                          ReadingDateTime = re.cc_dateTime,
                          Joules = (int)re.cc_joules.Value,
                          Watts = re.cc_watts
                      }
                      ).FirstOrDefault();
                } else {
                    return null;
                }
            }
            catch (Exception) {
                return null;
            }
        }
    }
}
