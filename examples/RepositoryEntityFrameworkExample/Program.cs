/*
 * Builds a new SQLite database from the schema script, then uses EntityRepositoryFactory to create
 * a meter and write realtime and daily readings through one unit of work, reading them back
 * through a second one. The read phase casts that unit of work to zenvozaEntities to list daily
 * rows and to call ElectricityHourly_AutoInsert directly.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Zenvoza.Common;
using Zenvoza.Repository.EntityFramework;

namespace RepositoryEntityFrameworkExample
{
    // Makes a fresh zenvoza.db beside the program (the data source that App.config names) from database/zenvoza.sql,
    // stores a meter and its readings through EntityRepositoryFactory and prints what it reads back.
    class Program
    {
        static void Main(string[] args)
        {
            // Registers the SQLite EF6 provider under its invariant name so Entity Framework can
            // resolve the provider named in the configured connection string; this has to happen
            // before any context is created.
            DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", System.Data.SQLite.EF6.SQLiteProviderFactory.Instance);
            string database = Path.Combine(AppContext.BaseDirectory, "zenvoza.db");
            // File.Delete does nothing when the file is absent, and removing it makes each run
            // start from an empty database, which Open then creates.
            File.Delete(database);
            using (SQLiteConnection connection = new SQLiteConnection("data source=" + database))
            {
                connection.Open();
                new SQLiteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "zenvoza.sql")), connection).ExecuteNonQuery();
            }

            EntityRepositoryFactory factory = new EntityRepositoryFactory();
            IUnitOfWork unitOfWork = factory.CreateUnitOfWork();
            string userId = Guid.NewGuid().ToString();
            ZenvozaMeter meter = factory.CreateMeterRepository(unitOfWork).CreateNewMeter(new ZenvozaMeter { MeterName = "Kitchen", MeterGuid = Guid.NewGuid().ToString(), UserId = userId });
            Console.WriteLine("Created meter {0} '{1}' {2}", meter.MeterId, meter.MeterName, meter.MeterGuid);

            DateTime now = DateTime.Now;
            // Joules equal watts times 60 here, e.g. 410 W × 60 s = 24600 J, matching the
            // one-minute spacing.
            List<RealtimeEnergyReading> readings = new List<RealtimeEnergyReading> {
                new RealtimeEnergyReading { ReadingDateTime = now.AddMinutes(-2), Watts = 410, Joules = 24600 },
                new RealtimeEnergyReading { ReadingDateTime = now.AddMinutes(-1), Watts = 395, Joules = 23700 }
            };
            factory.CreateRealtimeRepository(unitOfWork).Insert_ElectricityRealtime(meter.MeterGuid, readings);
            factory.CreateHistoricRepository(unitOfWork).Insert_ElectricityDaily(meter.MeterGuid, new List<HistoricalEnergyReading> {
                new HistoricalEnergyReading { ReadingDateTime = now.AddDays(-1), KWh = 9.75m }
            });
            // Both inserts share unitOfWork, and Save is called once after them.
            unitOfWork.Save();
            foreach (RealtimeEnergyReading reading in readings)
            {
                Console.WriteLine("Stored reading {0}: {1} W, {2} J", reading.ReadingDateTime, reading.Watts, reading.Joules);
            }
            // Printed from the local values, not read back from the database.
            Console.WriteLine("Stored daily reading {0:d}: 9.75 kWh", now.AddDays(-1));

            IUnitOfWork readBack = factory.CreateUnitOfWork();
            foreach (ZenvozaMeter userMeter in factory.CreateMeterRepository(readBack).GetMetersForUser(userId))
            {
                Console.WriteLine("Meter of user {0}: '{1}' {2}", userMeter.UserId, userMeter.MeterName, userMeter.MeterGuid);
            }
            RealtimeEnergyReading last = factory.CreateRealtimeRepository(readBack).GetLastElectricityRealtime(meter.MeterGuid);
            Console.WriteLine("Last reading {0}: {1} W, {2} J", last.ReadingDateTime, last.Watts, last.Joules);
            // The cast works only if the factory's unit of work is a zenvozaEntities; otherwise it
            // throws InvalidCastException.
            foreach (ElectricityDaily_Auto daily in ((zenvozaEntities)readBack).ElectricityDaily_Auto)
            {
                Console.WriteLine("Daily reading {0:d}: {1} kWh", daily.ad_day, daily.ad_kWh);
            }

            // now.Date.AddHours(now.Hour) trims the time to the start of the hour, e.g. 14:37:12
            // becomes 14:00:00; Single throws unless exactly one row comes back.
            ElectricityHourly_Auto hourly = ((zenvozaEntities)readBack).ElectricityHourly_AutoInsert(now.Date.AddHours(now.Hour), 0.42m, meter.MeterId).Single();
            Console.WriteLine("ElectricityHourly_AutoInsert stored hourly reading {0} at {1}: {2} kWh", hourly.ah_id, hourly.ah_hour, hourly.ah_kWh);
        }
    }
}
