/*
 * Creates a new SQLite database from the schema script and adds one meter row directly through
 * zenvozaEntities. It then passes realtime and hourly readings for that meter's guid to
 * EntityAutomaticRepository and lists the stored rows from a fresh context in time order.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Zenvoza.Common;
using Zenvoza.Repository;

namespace RepositoryExample
{
    // Makes a fresh zenvoza.db beside the program from database/zenvoza.sql, adds a meter, sends it readings
    // through EntityAutomaticRepository (one of them twice) and prints what was stored.
    class Program
    {
        static void Main()
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", System.Data.SQLite.EF6.SQLiteProviderFactory.Instance);
            string dbFile = Path.Combine(AppContext.BaseDirectory, "zenvoza.db");
            File.Delete(dbFile);
            using (SQLiteConnection connection = new SQLiteConnection("data source=" + dbFile))
            {
                connection.Open();
                new SQLiteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "zenvoza.sql")), connection).ExecuteNonQuery();
            }
            // The entity connection string names the model's three metadata resources and the EF6
            // SQLite provider, and gives, in escaped quotes, the SQLite connection string for the
            // new file.
            string connectionString = "metadata=res://*/Zenvoza.Repository.ZenvozaUnitTestModel.csdl|res://*/Zenvoza.Repository.ZenvozaUnitTestModel.msl|res://*/Zenvoza.Repository.Zenvoza.ssdl;provider=System.Data.SQLite.EF6;provider connection string=\"data source=" + dbFile + "\"";

            Guid meterGuid = Guid.NewGuid();
            zenvozaEntities db = new zenvozaEntities(connectionString);
            db.AddToElectricityMeter(new ElectricityMeter { me_aspUserId = Guid.NewGuid(), me_meterName = "kitchen", me_meterGuid = meterGuid });
            // Saved first so the meter row exists in the database when the repository receives
            // readings for its guid.
            db.SaveChanges();

            EntityAutomaticRepository repository = new EntityAutomaticRepository(connectionString);
            // Joules equal watts times 60, e.g. 350 W gives 21000 J.
            repository.Insert_ElectricityRealtime(meterGuid.ToString(), new List<RealtimeEnergyReading> {
                new RealtimeEnergyReading { ReadingDateTime = new DateTime(2026, 12, 10, 8, 0, 0), Watts = 350, Joules = 21000 },
                new RealtimeEnergyReading { ReadingDateTime = new DateTime(2026, 12, 10, 8, 1, 0), Watts = 420, Joules = 25200 } });
            // This reading repeats the 08:01 timestamp with 450 W, so the printed realtime rows
            // show what the repository keeps for a repeated time.
            repository.Insert_ElectricityRealtime(meterGuid.ToString(), new List<RealtimeEnergyReading> {
                new RealtimeEnergyReading { ReadingDateTime = new DateTime(2026, 12, 10, 8, 1, 0), Watts = 450, Joules = 27000 } });
            repository.Insert_ElectricityHourly(meterGuid.ToString(), new List<HistoricalEnergyReading> {
                new HistoricalEnergyReading { ReadingDateTime = new DateTime(2026, 12, 10, 8, 0, 0), KWh = 0.42m },
                new HistoricalEnergyReading { ReadingDateTime = new DateTime(2026, 12, 10, 9, 0, 0), KWh = 0.38m } });

            zenvozaEntities stored = new zenvozaEntities(connectionString);
            // Include loads each reading's meter in the same query so its name can be printed; the
            // new context reads what the repository wrote rather than anything held by db.
            foreach (ElectricityRealtime reading in stored.ElectricityRealtime.Include("ElectricityMeter").OrderBy(r => r.cc_dateTime))
            {
                Console.WriteLine("Realtime reading of {0} at {1:yyyy-MM-dd HH:mm}: {2} W, {3} J", reading.ElectricityMeter.me_meterName, reading.cc_dateTime, reading.cc_watts, reading.cc_joules);
            }
            // Rows are ordered by ah_hour, so 08:00 prints before 09:00 if both are stored.
            foreach (ElectricityHourly_Auto reading in stored.ElectricityHourly_Auto.Include("ElectricityMeter").OrderBy(h => h.ah_hour))
            {
                Console.WriteLine("Hourly reading of {0} at {1:yyyy-MM-dd HH:mm}: {2} kWh", reading.ElectricityMeter.me_meterName, reading.ah_hour, reading.ah_kWh);
            }
        }
    }
}
