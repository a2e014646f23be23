/*
 * Integration tests for the Entity Framework repositories against a SQLite file. Each test builds
 * repositories from one EntityRepositoryFactory, writes through a unit of work and checks the
 * outcome through a fresh unit of work, so only saved rows are seen. The tests cover Save and
 * Rollback on the unit of work, a context built from an explicit connection string, creating
 * meters and looking them up by user, the newest-reading query for realtime data, hourly, daily
 * and monthly inserts, and the context's insert function imports. Readings sent with an unknown
 * meter GUID are expected to be dropped rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Zenvoza.Common;
using Zenvoza.Repository.EntityFramework;

namespace Zenvoza.Repository.EntityFramework.Tests
{
    // every test starts from a fresh zenvoza.db (the data source that App.config names) made from database/zenvoza.sql
    public class EntityRepositoryTests
    {
        /// <summary>
        /// Registers the SQLite EF6 provider under the invariant name that the connection strings
        /// give as provider, once per test class and before any context is created.
        /// </summary>
        static EntityRepositoryTests()
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", System.Data.SQLite.EF6.SQLiteProviderFactory.Instance);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the factory exists before the
        /// database file is recreated; units of work are only created after that.
        /// </summary>
        private readonly EntityRepositoryFactory factory = new EntityRepositoryFactory();

        /// <summary>
        /// xUnit makes a new instance for each test, so this constructor resets the database before
        /// every test.
        /// </summary>
        public EntityRepositoryTests()
        {
            CreateDatabase("zenvoza.db");
        }

        /// <summary>
        /// Deletes any earlier file and runs the whole schema script as one command on a new
        /// connection. File.Delete does nothing when the file is absent, so the first run also
        /// works.
        /// </summary>
        private static void CreateDatabase(string file)
        {
            File.Delete(file);
            using (SQLiteConnection connection = new SQLiteConnection("data source=" + file))
            {
                connection.Open();
                new SQLiteCommand(File.ReadAllText("zenvoza.sql"), connection).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates the meter through its own unit of work and never calls Save, so the tests that
        /// use this helper rely on CreateNewMeter storing the meter by itself.
        /// </summary>
        private ZenvozaMeter NewMeter(string userId)
        {
            return factory.CreateMeterRepository(factory.CreateUnitOfWork()).CreateNewMeter(new ZenvozaMeter { MeterName = "kitchen", MeterGuid = Guid.NewGuid().ToString(), UserId = userId });
        }

        /// <summary>
        /// Joules are watts times 60, so 100 W gives 6000 J; the realtime assertions expect that
        /// product.
        /// </summary>
        private static List<RealtimeEnergyReading> Realtime(DateTime at, int watts)
        {
            return new List<RealtimeEnergyReading> { new RealtimeEnergyReading { ReadingDateTime = at, Watts = watts, Joules = watts * 60 } };
        }

        private static List<HistoricalEnergyReading> Historic(DateTime at, decimal kWh)
        {
            return new List<HistoricalEnergyReading> { new HistoricalEnergyReading { ReadingDateTime = at, KWh = kWh } };
        }

        [Fact]
        public void SaveWritesWhatTheRepositoriesAddedAndRollbackDropsIt()
        {
            // One unit of work is shared by the meter and realtime repositories, so Rollback and
            // Save act on what both of them added.
            IUnitOfWork unitOfWork = factory.CreateUnitOfWork();
            ZenvozaMeter meter = factory.CreateMeterRepository(unitOfWork).CreateNewMeter(new ZenvozaMeter { MeterName = "hall", MeterGuid = Guid.NewGuid().ToString(), UserId = Guid.NewGuid().ToString() });
            IRealtimeRepository realtime = factory.CreateRealtimeRepository(unitOfWork);
            realtime.Insert_ElectricityRealtime(meter.MeterGuid, Realtime(new DateTime(2020, 1, 1, 10, 0, 0), 100));
            // Rollback before Save is expected to discard the pending 100 W reading. The Save that
            // follows then writes nothing, and a fresh unit of work finds no reading for the
            // meter.
            unitOfWork.Rollback();
            unitOfWork.Save();
            Assert.Null(factory.CreateRealtimeRepository(factory.CreateUnitOfWork()).GetLastElectricityRealtime(meter.MeterGuid));

            // The same repository and unit of work stay usable after the rollback: the 200 W
            // reading added now is saved and read back.
            realtime.Insert_ElectricityRealtime(meter.MeterGuid, Realtime(new DateTime(2020, 1, 1, 11, 0, 0), 200));
            unitOfWork.Save();
            Assert.Equal(200, factory.CreateRealtimeRepository(factory.CreateUnitOfWork()).GetLastElectricityRealtime(meter.MeterGuid).Watts);
        }

        [Fact]
        public void RollbackRestoresChangedAndDeletedEntities()
        {
            ZenvozaMeter meter = NewMeter(Guid.NewGuid().ToString());
            IUnitOfWork unitOfWork = factory.CreateUnitOfWork();
            factory.CreateRealtimeRepository(unitOfWork).Insert_ElectricityRealtime(meter.MeterGuid, Realtime(new DateTime(2020, 1, 1, 10, 0, 0), 100));
            unitOfWork.Save();
            // The factory hands out the zenvozaEntities context itself as the unit of work. This
            // cast relies on that to edit and delete tracked entities directly.
            zenvozaEntities db = (zenvozaEntities)unitOfWork;
            ElectricityMeter entityMeter = db.ElectricityMeter.Single();
            entityMeter.me_meterName = "garage";
            db.DeleteObject(db.ElectricityRealtime.Single());

            // Rollback must undo both the property edit and the deletion on the tracked objects,
            // so the Save after it has nothing to write. The in-memory meter gets its stored name
            // back, and the database still holds the one reading.
            unitOfWork.Rollback();
            unitOfWork.Save();

            Assert.Equal("kitchen", entityMeter.me_meterName);
            zenvozaEntities fresh = (zenvozaEntities)factory.CreateUnitOfWork();
            Assert.Equal("kitchen", fresh.ElectricityMeter.Single().me_meterName);
            Assert.Equal(1, fresh.ElectricityRealtime.Count());
        }

        [Fact]
        public void UnitOfWorkMadeWithAConnectionStringUsesThatDatabase()
        {
            CreateDatabase("other.db");
            // The metadata part names the model resources, and the provider connection string
            // points at other.db instead of the zenvoza.db used by the factory's default units of
            // work.
            string connectionString = "metadata=res://*/Zenvoza.Repository.EntityFramework.ZenvozaModel.csdl|res://*/Zenvoza.Repository.EntityFramework.ZenvozaModel.msl|res://*/Zenvoza.Repository.EntityFramework.Zenvoza.ssdl;provider=System.Data.SQLite.EF6;provider connection string=\"data source=other.db\"";
            factory.CreateMeterRepository(new zenvozaEntities(connectionString, "zenvozaEntities")).CreateNewMeter(new ZenvozaMeter { MeterName = "shed", MeterGuid = Guid.NewGuid().ToString(), UserId = Guid.NewGuid().ToString() });

            // The meter must be found in other.db and be absent from zenvoza.db, so the explicit
            // connection string, not the configured one, decided where it was written.
            Assert.Equal("shed", new zenvozaEntities(connectionString).ElectricityMeter.Single().me_meterName);
            Assert.Empty(((zenvozaEntities)factory.CreateUnitOfWork()).ElectricityMeter);
        }

        [Fact]
        public void AssigningATrackedMeterItsOwnKeyLeavesItUnchanged()
        {
            ZenvozaMeter meter = NewMeter(Guid.NewGuid().ToString());
            zenvozaEntities db = (zenvozaEntities)factory.CreateUnitOfWork();
            ElectricityMeter entityMeter = db.ElectricityMeter.Single();

            // Setting the key to the value it already has must not mark the entity as modified, so
            // Save succeeds and the state stays Unchanged.
            entityMeter.me_id = meter.MeterId;
            db.Save();

            Assert.Equal(System.Data.Entity.EntityState.Unchanged, db.ObjectStateManager.GetObjectStateEntry(entityMeter).State);
        }

        [Fact]
        public void CreateNewMeterStoresTheMeterAndGetMetersForUserReturnsOnlyThatUsersMeters()
        {
            string user = Guid.NewGuid().ToString();
            ZenvozaMeter created = NewMeter(user);
            NewMeter(Guid.NewGuid().ToString());

            // A positive MeterId shows that the store-generated key was copied back into the
            // returned meter.
            Assert.True(created.MeterId > 0);
            List<ZenvozaMeter> meters = factory.CreateMeterRepository(factory.CreateUnitOfWork()).GetMetersForUser(user);
            ZenvozaMeter meter = Assert.Single(meters);
            // Only the first user's meter comes back, with the name, GUID and user id it was
            // created with; the second user's meter is left out.
            Assert.Equal(("kitchen", created.MeterGuid, user), (meter.MeterName, meter.MeterGuid, meter.UserId));
        }

        [Fact]
        public void RealtimeReadingsGoToTheMeterWithThatGuidAndTheNewestBeforeNowComesBack()
        {
            ZenvozaMeter meter = NewMeter(Guid.NewGuid().ToString());
            ZenvozaMeter otherMeter = NewMeter(Guid.NewGuid().ToString());
            // now is read once, so the stored times and the expected time are the same value.
            DateTime now = DateTime.Now;
            IUnitOfWork unitOfWork = factory.CreateUnitOfWork();
            IRealtimeRepository realtime = factory.CreateRealtimeRepository(unitOfWork);
            realtime.Insert_ElectricityRealtime(meter.MeterGuid, Realtime(now.AddMinutes(-10), 300));
            realtime.Insert_ElectricityRealtime(meter.MeterGuid, Realtime(now.AddMinutes(-2), 350));
            // The reading an hour ahead is the latest by time but lies after the current moment,
            // so it must not be returned as the last reading.
            realtime.Insert_ElectricityRealtime(meter.MeterGuid, Realtime(now.AddHours(1), 999));
            realtime.Insert_ElectricityRealtime(otherMeter.MeterGuid, Realtime(now.AddMinutes(-1), 400));
            // A reading for a GUID without a meter is expected to be dropped, which is why four
            // rows, not five, end up stored.
            realtime.Insert_ElectricityRealtime(Guid.NewGuid().ToString(), Realtime(now.AddMinutes(-1), 500));
            unitOfWork.Save();

            realtime = factory.CreateRealtimeRepository(factory.CreateUnitOfWork());
            RealtimeEnergyReading last = realtime.GetLastElectricityRealtime(meter.MeterGuid);
            // The newest reading before now is the one from two minutes ago: 350 W with 350 × 60 =
            // 21000 J.
            Assert.Equal((now.AddMinutes(-2), 350, 21000), (last.ReadingDateTime, last.Watts, last.Joules));
            // A GUID with no meter gives null rather than throwing.
            Assert.Null(realtime.GetLastElectricityRealtime(Guid.NewGuid().ToString()));
            Assert.Equal(4, ((zenvozaEntities)factory.CreateUnitOfWork()).ElectricityRealtime.Count());
        }

        [Fact]
        public void HistoricReadingsGoToTheMeterWithThatGuidAndDailyOnesOnTheReadingsDate()
        {
            ZenvozaMeter meter = NewMeter(Guid.NewGuid().ToString());
            IUnitOfWork unitOfWork = factory.CreateUnitOfWork();
            IHistoricRepository historic = factory.CreateHistoricRepository(unitOfWork);
            historic.Insert_ElectricityHourly(meter.MeterGuid, Historic(new DateTime(2020, 3, 4, 13, 0, 0), 1.25m));
            // The daily reading is taken late in the day, and only its date is expected in ad_day.
            historic.Insert_ElectricityDaily(meter.MeterGuid, Historic(new DateTime(2020, 3, 4, 23, 59, 0), 20.5m));
            historic.Insert_ElectricityMonthly(meter.MeterGuid, Historic(new DateTime(2020, 3, 1), 600.75m));
            historic.Insert_ElectricityHourly(Guid.NewGuid().ToString(), Historic(new DateTime(2020, 3, 4, 14, 0, 0), 9m));
            historic.Insert_ElectricityDaily(Guid.NewGuid().ToString(), Historic(new DateTime(2020, 3, 5), 9m));
            historic.Insert_ElectricityMonthly(Guid.NewGuid().ToString(), Historic(new DateTime(2020, 4, 1), 9m));
            unitOfWork.Save();

            // The three Include calls load the meter's hourly, daily and monthly collections in
            // the same query, so they can be checked on the returned meter.
            ElectricityMeter stored = ((zenvozaEntities)factory.CreateUnitOfWork()).ElectricityMeter
                .Include("ElectricityHourly_Auto").Include("ElectricityDaily_Auto").Include("ElectricityMonthly_Auto").Single(m => m.me_id == meter.MeterId);
            ElectricityHourly_Auto hourly = Assert.Single(stored.ElectricityHourly_Auto);
            ElectricityDaily_Auto daily = Assert.Single(stored.ElectricityDaily_Auto);
            ElectricityMonthly_Auto monthly = Assert.Single(stored.ElectricityMonthly_Auto);
            Assert.Equal((new DateTime(2020, 3, 4, 13, 0, 0), 1.25m), (hourly.ah_hour, hourly.ah_kWh));
            Assert.Equal((new DateTime(2020, 3, 4), 20.5m), (daily.ad_day, daily.ad_kWh));
            Assert.Equal((new DateTime(2020, 3, 1), 600.75m), (monthly.am_month, monthly.am_kWh));
            zenvozaEntities db = (zenvozaEntities)factory.CreateUnitOfWork();
            // One row in each table shows that the three readings sent with unknown GUIDs were not
            // stored.
            Assert.Equal((1, 1, 1), (db.ElectricityHourly_Auto.Count(), db.ElectricityDaily_Auto.Count(), db.ElectricityMonthly_Auto.Count()));
        }

        [Fact]
        public void FunctionImportsInsertOneReadingForTheMeterIdAndReturnIt()
        {
            ZenvozaMeter meter = NewMeter(Guid.NewGuid().ToString());
            zenvozaEntities db = (zenvozaEntities)factory.CreateUnitOfWork();
            DateTime at = new DateTime(2020, 5, 6, 7, 0, 0);

            // Each function import inserts a row for the given meter id and returns it as a
            // sequence, which Single expects to hold exactly that row; 25200 J is 420 W × 60.
            ElectricityRealtime realtime = db.ElectricityRealtimeInsert(at, 420, 25200, meter.MeterId).Single();
            ElectricityHourly_Auto hourly = db.ElectricityHourly_AutoInsert(at, 0.42m, meter.MeterId).Single();
            ElectricityDaily_Auto daily = db.ElectricityDaily_AutoInsert(at.Date, 10.08m, meter.MeterId).Single();
            ElectricityMonthly_Auto monthly = db.ElectricityMonthly_AutoInsert(new DateTime(2020, 5, 1), 312.5m, meter.MeterId).Single();

            Assert.Equal((at, 420, 25200L), (realtime.cc_dateTime, realtime.cc_watts, realtime.cc_joules));
            Assert.Equal((at, 0.42m), (hourly.ah_hour, hourly.ah_kWh));
            Assert.Equal((at.Date, 10.08m), (daily.ad_day, daily.ad_kWh));
            Assert.Equal((new DateTime(2020, 5, 1), 312.5m), (monthly.am_month, monthly.am_kWh));
            ElectricityMeter stored = ((zenvozaEntities)factory.CreateUnitOfWork()).ElectricityMeter
                .Include("ElectricityRealtime").Include("ElectricityHourly_Auto").Include("ElectricityDaily_Auto").Include("ElectricityMonthly_Auto").Single(m => m.me_id == meter.MeterId);
            // Matching ids show that the rows returned by the imports are the ones now attached to
            // the meter.
            Assert.Equal(realtime.cc_id, Assert.Single(stored.ElectricityRealtime).cc_id);
            Assert.Equal(hourly.ah_id, Assert.Single(stored.ElectricityHourly_Auto).ah_id);
            Assert.Equal(daily.ad_id, Assert.Single(stored.ElectricityDaily_Auto).ad_id);
            Assert.Equal(monthly.am_id, Assert.Single(stored.ElectricityMonthly_Auto).am_id);
        }
    }
}
