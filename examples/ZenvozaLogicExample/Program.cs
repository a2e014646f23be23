/*
 * Builds a new SQLite database from the schema script and adds one meter. For two dated meter
 * totals it asks UpdateHelper for the daily rows to store, then prints and saves them through
 * Save. Finally it lists the meter's stored daily rows by date.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using ZenvozaLogic;

namespace ZenvozaLogicExample
{
    // Makes a fresh zenvoza.db beside the program (App.config's |DataDirectory|) from database/zenvoza.sql, adds a meter,
    // then makes daily readings from two manual meter readings with UpdateHelper, stores them and prints them.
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

            // The parameterless context takes its connection from App.config.
            zenvozaEntities db = new zenvozaEntities();
            ElectricityMeter meter = new ElectricityMeter { me_aspUserId = Guid.NewGuid(), me_meterName = "house" };
            db.AddToElectricityMeter(meter);
            // me_id is read after SaveChanges, which is when Entity Framework fills in a
            // store-generated key.
            db.SaveChanges();

            Save(UpdateHelper.CreateElectricityReadings(new DateTime(2026, 12, 1), 5120m, meter.me_id), meter.me_id);
            // The two totals are 36 kWh apart over four days (5156 − 5120).
            Save(UpdateHelper.CreateElectricityReadings(new DateTime(2026, 12, 5), 5156m, meter.me_id), meter.me_id);

            ElectricityMeter stored = new zenvozaEntities().ElectricityMeter.Include("ElectricityDaily_Manual").First(m => m.me_id == meter.me_id);
            foreach (ElectricityDaily_Manual reading in stored.ElectricityDaily_Manual.OrderBy(r => r.de_dateTime))
            {
                Console.WriteLine("Stored for {0} on {1:yyyy-MM-dd}: {2} kWh that day, {3} kWh total", stored.me_meterName, reading.de_dateTime, reading.de_kWhDaily, reading.de_kWhTotal);
            }
        }

        /// <summary>
        /// Prints the given rows, then loads the meter in a new context and passes that context,
        /// the meter and the rows to SaveNewElectricityReadings, so the meter entity belongs to the
        /// same context that receives the rows.
        /// </summary>
        static void Save(List<ElectricityDaily_Manual> readings, int meterId)
        {
            foreach (ElectricityDaily_Manual reading in readings)
            {
                Console.WriteLine("Made for {0:yyyy-MM-dd}: {1} kWh that day, {2} kWh total", reading.de_dateTime, reading.de_kWhDaily, reading.de_kWhTotal);
            }
            zenvozaEntities db = new zenvozaEntities();
            UpdateHelper.SaveNewElectricityReadings(db, db.ElectricityMeter.First(m => m.me_id == meterId), readings);
        }
    }
}
