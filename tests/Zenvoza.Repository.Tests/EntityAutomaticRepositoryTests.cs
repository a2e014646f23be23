/*
 * Integration tests for EntityAutomaticRepository against a SQLite file. The constructor recreates
 * the database and stores one meter with a known GUID. Each test writes through the repository and
 * reads the rows back through a separate zenvozaEntities context. Realtime readings are expected
 * to be added, or updated when a reading already exists at the same time. Hourly readings are
 * added only for hours not yet stored, readings for an unknown GUID are dropped, and the daily and
 * monthly inserts throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Zenvoza.Common;
using Zenvoza.Repository;

namespace Zenvoza.Repository.Tests
{
    // every test starts from a fresh zenvoza.db made from database/zenvoza.sql, holding one meter
    public class EntityAutomaticRepositoryTests
    {
        /// <summary>
        /// The metadata names the unit-test model resources, and the provider part points at
        /// zenvoza.db, the file the constructor recreates.
        /// </summary>
        private const string ConnectionString = "metadata=res://*/Zenvoza.Repository.ZenvozaUnitTestModel.csdl|res://*/Zenvoza.Repository.ZenvozaUnitTestModel.msl|res://*/Zenvoza.Repository.Zenvoza.ssdl;provider=System.Data.SQLite.EF6;provider connection string=\"data source=zenvoza.db\"";

        static EntityAutomaticRepositoryTests()
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", System.Data.SQLite.EF6.SQLiteProviderFactory.Instance);
        }

        private readonly Guid meterGuid = Guid.NewGuid();
        /// <summary>
        /// Field initializers run before the constructor body, so this repository is built before
        /// the database file is deleted and recreated.
        /// </summary>
        private readonly EntityAutomaticRepository repository = new EntityAutomaticRepository(ConnectionString);

        public EntityAutomaticRepositoryTests()
        {
            File.Delete("zenvoza.db");
            using (SQLiteConnection connection = new SQLiteConnection("data source=zenvoza.db"))
            {
                connection.Open();
                new SQLiteCommand(File.ReadAllText("zenvoza.sql"), connection).ExecuteNonQuery();
            }
            zenvozaEntities db = new zenvozaEntities(ConnectionString);
            // The meter is added straight through the context with meterGuid, so the repository
            // can find it by that GUID's string form.
            db.AddToElectricityMeter(new ElectricityMeter { me_aspUserId = Guid.NewGuid(), me_meterName = "kitchen", me_meterGuid = meterGuid });
            db.SaveChanges();
        }

        private static RealtimeEnergyReading Realtime(int minute, int watts)
        {
            // Joules are watts times 60: 350 W gives 21000 J and 420 W gives 25200 J, the values
            // the assertions expect.
            return new RealtimeEnergyReading { ReadingDateTime = new DateTime(2026, 12, 10, 8, minute, 0), Watts = watts, Joules = watts * 60 };
        }

        private static HistoricalEnergyReading Hourly(int hour, decimal kWh)
        {
            return new HistoricalEnergyReading { ReadingDateTime = new DateTime(2026, 12, 10, hour, 0, 0), KWh = kWh };
        }

        private static List<ElectricityRealtime> StoredRealtime()
        {
            // Include loads each reading's meter so its GUID can be checked in the results.
            // Ordering by time gives the comparison a fixed order.
            return new zenvozaEntities(ConnectionString).ElectricityRealtime.Include("ElectricityMeter").OrderBy(r => r.cc_dateTime).ToList();
        }

        [Fact]
        public void InsertElectricityRealtimeAddsTheReadingsToTheMeterWithThatGuid()
        {
            repository.Insert_ElectricityRealtime(meterGuid.ToString(), new List<RealtimeEnergyReading> { Realtime(0, 350), Realtime(1, 420) });

            List<ElectricityRealtime> stored = StoredRealtime();
            // cc_joules and me_meterGuid are nullable, which is why the projection reads .Value.
            Assert.Equal(new[] { (new DateTime(2026, 12, 10, 8, 0, 0), 350, 21000L, meterGuid), (new DateTime(2026, 12, 10, 8, 1, 0), 420, 25200L, meterGuid) },
                stored.Select(r => (r.cc_dateTime, r.cc_watts, r.cc_joules.Value, r.ElectricityMeter.me_meterGuid.Value)));
        }

        [Fact]
        public void InsertElectricityRealtimeUpdatesAReadingAtATimeAlreadyStored()
        {
            repository.Insert_ElectricityRealtime(meterGuid.ToString(), new List<RealtimeEnergyReading> { Realtime(0, 350) });
            // The second write, through another repository instance, repeats minute 0 with 500 W.
            // The stored row must change to 500 W and 30000 J instead of a second row appearing,
            // while minute 1 is added as a new row.
            new EntityAutomaticRepository(ConnectionString).Insert_ElectricityRealtime(meterGuid.ToString(), new List<RealtimeEnergyReading> { Realtime(0, 500), Realtime(1, 420) });

            Assert.Equal(new[] { (0, 500, 30000L), (1, 420, 25200L) }, StoredRealtime().Select(r => (r.cc_dateTime.Minute, r.cc_watts, r.cc_joules.Value)));
        }

        [Fact]
        public void InsertElectricityRealtimeForAnUnknownGuidStoresNothing()
        {
            repository.Insert_ElectricityRealtime(Guid.NewGuid().ToString(), new List<RealtimeEnergyReading> { Realtime(0, 350) });

            Assert.Empty(StoredRealtime());
        }

        [Fact]
        public void InsertElectricityHourlyAddsTheHoursNotYetStoredAndSkipsAStoredHour()
        {
            repository.Insert_ElectricityHourly(meterGuid.ToString(), new List<HistoricalEnergyReading> { Hourly(8, 0.5m) });
            // Hour 8 is already stored at 0.5 kWh, so the 0.9 kWh sent for it is ignored and only
            // hour 9 is added.
            new EntityAutomaticRepository(ConnectionString).Insert_ElectricityHourly(meterGuid.ToString(), new List<HistoricalEnergyReading> { Hourly(8, 0.9m), Hourly(9, 0.7m) });

            List<ElectricityHourly_Auto> stored = new zenvozaEntities(ConnectionString).ElectricityHourly_Auto.Include("ElectricityMeter").OrderBy(h => h.ah_hour).ToList();
            Assert.Equal(new[] { (8, 0.5m, meterGuid), (9, 0.7m, meterGuid) }, stored.Select(h => (h.ah_hour.Hour, h.ah_kWh, h.ElectricityMeter.me_meterGuid.Value)));
        }

        [Fact]
        public void InsertElectricityDailyAndMonthlyAreNotSupported()
        {
            // An empty list still throws, so the exception does not depend on the readings given.
            Assert.Throws<NotSupportedException>(() => repository.Insert_ElectricityDaily(meterGuid.ToString(), new List<HistoricalEnergyReading>()));
            Assert.Throws<NotSupportedException>(() => repository.Insert_ElectricityMonthly(meterGuid.ToString(), new List<HistoricalEnergyReading>()));
        }
    }
}
