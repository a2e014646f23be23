/*
 * Tests for UpdateHelper, which turns a new cumulative meter total into daily manual readings and
 * saves them on a meter. The constructor recreates the database and adds one meter, and
 * StoreReading puts earlier totals on it. Each test calls CreateElectricityReadings or
 * SaveNewElectricityReadings and checks the daily amounts, running totals and dates.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using ZenvozaLogic;

namespace ZenvozaLogic.Tests
{
    // every test starts from a fresh zenvoza.db (the config's data source) made from database/zenvoza.sql, holding one meter
    public class UpdateHelperTests
    {
        static UpdateHelperTests()
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", System.Data.SQLite.EF6.SQLiteProviderFactory.Instance);
        }

        private readonly int meterId;

        public UpdateHelperTests()
        {
            File.Delete("zenvoza.db");
            using (SQLiteConnection connection = new SQLiteConnection("data source=zenvoza.db"))
            {
                connection.Open();
                new SQLiteCommand(File.ReadAllText("zenvoza.sql"), connection).ExecuteNonQuery();
            }
            // The parameterless context uses the configured connection. After SaveChanges the
            // generated key is on the entity, which is where meterId comes from.
            zenvozaEntities db = new zenvozaEntities();
            ElectricityMeter meter = new ElectricityMeter { me_aspUserId = Guid.NewGuid(), me_meterName = "kitchen" };
            db.AddToElectricityMeter(meter);
            db.SaveChanges();
            meterId = meter.me_id;
        }

        private void StoreReading(int day, decimal kWhTotal)
        {
            zenvozaEntities db = new zenvozaEntities();
            // Stored readings carry a daily amount of 0; only the total and the date matter to
            // these tests.
            db.ElectricityMeter.First(m => m.me_id == meterId).ElectricityDaily_Manual.Add(new ElectricityDaily_Manual { de_dateTime = new DateTime(2026, 12, day), de_kWhTotal = kWhTotal, de_kWhDaily = 0 });
            db.SaveChanges();
        }

        [Fact]
        public void CreateElectricityReadingsSpreadsTheChangeSinceTheLastReadingOverTheDaysSinceIt()
        {
            StoreReading(5, 100m);
            // The day-2 reading is stored after the day-5 one, yet the expected results start from
            // day 5's total. So the starting point is the latest reading by date, not the last one
            // inserted.
            StoreReading(2, 70m);

            // From 100 kWh on day 5 to 130 kWh on day 8 is 30 kWh over 3 days, so each of days 6,
            // 7 and 8 gets 10 kWh, with totals of 110, 120 and 130.
            List<ElectricityDaily_Manual> readings = UpdateHelper.CreateElectricityReadings(new DateTime(2026, 12, 8), 130m, meterId);

            Assert.Equal(new[] { (6, 10m, 110m, meterId), (7, 10m, 120m, meterId), (8, 10m, 130m, meterId) },
                readings.Select(r => (r.de_dateTime.Day, r.de_kWhDaily.Value, r.de_kWhTotal.Value, r.ElectricityMeter.me_id)));
        }

        [Fact]
        public void CreateElectricityReadingsForAReadingPartWayThroughADayEndsAtTheReadingsTotal()
        {
            StoreReading(5, 100m);

            // A reading at noon on day 6 gives one reading dated at the start of that day,
            // carrying the whole 10 kWh change and the 110 kWh total.
            List<ElectricityDaily_Manual> readings = UpdateHelper.CreateElectricityReadings(new DateTime(2026, 12, 6, 12, 0, 0), 110m, meterId);

            Assert.Equal(new[] { (new DateTime(2026, 12, 6), 10m, 110m) }, readings.Select(r => (r.de_dateTime, r.de_kWhDaily.Value, r.de_kWhTotal.Value)));
        }

        [Fact]
        public void CreateElectricityReadingsForAMeterWithoutReadingsGivesOneReadingWithDailyZero()
        {
            // With nothing stored there is no earlier total to subtract, so the single reading
            // keeps the total and gets a daily amount of 0.
            List<ElectricityDaily_Manual> readings = UpdateHelper.CreateElectricityReadings(new DateTime(2026, 12, 8), 130m, meterId);

            ElectricityDaily_Manual reading = Assert.Single(readings);
            Assert.Equal((new DateTime(2026, 12, 8), 0m, 130m), (reading.de_dateTime, reading.de_kWhDaily.Value, reading.de_kWhTotal.Value));
        }

        [Fact]
        public void SaveNewElectricityReadingsStoresTheReadingsOnThatMeter()
        {
            StoreReading(5, 100m);
            List<ElectricityDaily_Manual> readings = UpdateHelper.CreateElectricityReadings(new DateTime(2026, 12, 7), 120m, meterId);

            zenvozaEntities db = new zenvozaEntities();
            // The meter is loaded from the same context that is passed in, so the new readings are
            // attached to an entity that context tracks.
            UpdateHelper.SaveNewElectricityReadings(db, db.ElectricityMeter.First(m => m.me_id == meterId), readings);

            ElectricityMeter stored = new zenvozaEntities().ElectricityMeter.Include("ElectricityDaily_Manual").First(m => m.me_id == meterId);
            // Days 6 and 7 were created from the 100 kWh day-5 reading, and the day-5 reading must
            // still be there beside them.
            Assert.Equal(new[] { (5, 100m), (6, 110m), (7, 120m) }, stored.ElectricityDaily_Manual.OrderBy(r => r.de_dateTime).Select(r => (r.de_dateTime.Day, r.de_kWhTotal.Value)));
        }
    }
}
