/*
 * Adds historic electricity readings for one meter to its hourly, daily or monthly collection in
 * an Entity Framework context that arrives as a unit of work. Each insert finds the meter by its
 * GUID, eager-loads the target collection and adds one new row per reading. No method here saves,
 * so the rows reach the database only when the owning unit of work saves its changes.
 */
using System.Linq;
using System.Collections.Generic;
using Zenvoza.Common;
using System;
using Zenvoza.Repository.EntityFramework;

namespace Zenvoza.Repository
{
    public class EntityHistoricRepository : IHistoricRepository
    {
        private zenvozaEntities db;

        public EntityHistoricRepository(IUnitOfWork unitOfWork)
        {
            // The as-cast yields null for any unit of work that is not a zenvozaEntities context,
            // and the check below turns that into an exception.
            db = unitOfWork as zenvozaEntities;

            if (db == null)
            {
                throw new ArgumentOutOfRangeException("unitOfWork");
            }
        }

        #region Insert

        public void Insert_ElectricityHourly(string meterId, List<HistoricalEnergyReading> hourlyEnergyReadings)
        {
            // new Guid throws FormatException for a malformed id and ArgumentNullException for
            // null, before any query runs.
            Guid meterIdGuid = new Guid(meterId);
            // Include loads the meter's existing hourly rows with it. A meter whose GUID is null
            // never matches, and when nothing matches the readings are dropped without error.
            ElectricityMeter meter = (from m in db.ElectricityMeter.Include("ElectricityHourly_Auto")
                where m.me_meterGuid.Value == meterIdGuid
                select m).FirstOrDefault();
            if (meter != null)
            {
                // No duplicate check is made, so passing the same reading twice adds two rows; an
                // empty list adds nothing.
                foreach (HistoricalEnergyReading reading in hourlyEnergyReadings)
                {
                    meter.ElectricityHourly_Auto.Add(new ElectricityHourly_Auto()
                    {
                        ah_hour = reading.ReadingDateTime,
                        ah_kWh = reading.KWh
                    });
                }
            }
        }

        public void Insert_ElectricityDaily(string meterId, List<HistoricalEnergyReading> dailyEnergyReadings)
        {
            Guid meterIdGuid = new Guid(meterId);
            ElectricityMeter meter = (from m in db.ElectricityMeter.Include("ElectricityDaily_Auto")
                                      where m.me_meterGuid.Value == meterIdGuid
                                      select m).FirstOrDefault();
            if (meter != null)
            {
                foreach (HistoricalEnergyReading reading in dailyEnergyReadings)
                {
                    meter.ElectricityDaily_Auto.Add(new ElectricityDaily_Auto()
                    {
                        ad_day = reading.ReadingDateTime.Date,
                        ad_kWh = reading.KWh
                    });
                }
            }
        }

        public void Insert_ElectricityMonthly(string meterId, List<HistoricalEnergyReading> monthlyEnergyReadings)
        {
            Guid meterIdGuid = new Guid(meterId);
            ElectricityMeter meter = (from m in db.ElectricityMeter.Include("ElectricityMonthly_Auto")
                                      where m.me_meterGuid.Value == meterIdGuid
                                      select m).FirstOrDefault();
            if (meter != null)
            {
                foreach (HistoricalEnergyReading reading in monthlyEnergyReadings)
                {
                    meter.ElectricityMonthly_Auto.Add(new ElectricityMonthly_Auto()
                    {
                        am_month = reading.ReadingDateTime.Date,
                        am_kWh = reading.KWh
                    });
                }
            }
        }
        #endregion
    }
}
