/*
 * Stores meter readings through one zenvozaEntities context that the repository creates and keeps.
 * Each implemented write method parses the meter id as a Guid and finds that meter. It then loads
 * the meter's readings of the matching kind, merges the new readings in memory and commits with
 * one SaveChanges. An unknown meter makes the call do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zenvoza.Common;

namespace Zenvoza.Repository
{
    public class EntityAutomaticRepository : IAutomaticRepository
    {
        /// <summary>
        /// Shared by every call, so objects loaded or added by one call stay tracked for later
        /// calls.
        /// </summary>
        private zenvozaEntities db;

        public EntityAutomaticRepository()
        {
            this.db = new zenvozaEntities();
        }

        public EntityAutomaticRepository(String connectionString)
        {
            this.db = new zenvozaEntities(connectionString);
        }

        public void Insert_ElectricityRealtime(String meterId, List<RealtimeEnergyReading> realtimeEnergyReadings)
        {
            // Text that is not a Guid throws FormatException before any database work.
            Guid meterIdGuid = new Guid(meterId);
            ElectricityMeter em = db.ElectricityMeter.Where(m => m.me_meterGuid.Value == meterIdGuid).FirstOrDefault();
            if (em != null)
            {
                em.ElectricityRealtime.Load();
                foreach (RealtimeEnergyReading realtimeEnergyReading in realtimeEnergyReadings)
                {
                    // Matches on DateTime.ToString text, which omits fractional seconds, so
                    // 10:15:30.2 and 10:15:30.9 hit the same row. A repeated time later in the
                    // list updates the row added earlier in this loop.
                    var item = em.ElectricityRealtime.Where(r => r.cc_dateTime.ToString() == realtimeEnergyReading.ReadingDateTime.ToString()).FirstOrDefault();
                    if (item != null)
                    {
                        item.cc_joules = realtimeEnergyReading.Joules;
                        item.cc_watts = realtimeEnergyReading.Watts;
                    }
                    else
                    {
                        ElectricityRealtime e = new ElectricityRealtime();
                        e.cc_dateTime = realtimeEnergyReading.ReadingDateTime;
                        e.cc_joules = realtimeEnergyReading.Joules;
                        e.cc_watts = realtimeEnergyReading.Watts;
                        em.ElectricityRealtime.Add(e);
                    }

                }
                // One SaveChanges for the whole list sends all the inserts and updates together.
                db.SaveChanges();
            }
        }

        public void Insert_ElectricityHourly(String meterId, List<HistoricalEnergyReading> hourlyEnergyReadings)
        {
            Guid meterIdGuid = new Guid(meterId);
            ElectricityMeter em = db.ElectricityMeter.Where(m => m.me_meterGuid.Value == meterIdGuid).FirstOrDefault();
            if (em != null)
            {
                em.ElectricityHourly_Auto.Load();
                foreach (HistoricalEnergyReading energyReading in hourlyEnergyReadings)
                {
                    // Insert-only: an hour already present, by the same string match, keeps its
                    // stored kWh, and the incoming value is dropped.
                    var item = em.ElectricityHourly_Auto.Where(r => r.ah_hour.ToString() == energyReading.ReadingDateTime.ToString()).FirstOrDefault();
                    if (item == null)
                    {
                        ElectricityHourly_Auto e = new ElectricityHourly_Auto();
                        e.ah_hour = energyReading.ReadingDateTime;
                        e.ah_kWh = energyReading.KWh;
                        em.ElectricityHourly_Auto.Add(e);
                    }
                }
                db.SaveChanges();
            }
        }

        public void Insert_ElectricityDaily(String meterId, List<HistoricalEnergyReading> dailyEnergyReadings)
        {
            throw new NotSupportedException();
        }

        public void Insert_ElectricityMonthly(String meterId, List<HistoricalEnergyReading> monthlyEnergyReadings)
        {
            throw new NotSupportedException();
        }
    }
}
