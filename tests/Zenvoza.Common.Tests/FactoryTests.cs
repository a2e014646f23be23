/*
 * Tests that EnergyMonitorProviderFactory and ZenvozaUploadFactory build the implementation type
 * named in app settings and return the same instance on later calls. TestMeterProvider raises one
 * fixed reading synchronously inside StartReadings, and TestUpload's methods do nothing.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Zenvoza.Common;
using Zenvoza.Common.Events;
using Zenvoza.Common.Factories;

namespace Zenvoza.Common.Tests
{
    // the meter driver that the test's config names
    public class TestMeterProvider : IEnergyMonitorProvider
    {
        public event NewReadingHandler EnergyReading;

        public void StartReadings()
        {
            // EnergyReading is raised with no null check, so a handler must be attached before
            // StartReadings is called, as the test does.
            EnergyReading(this, new EnergyReadingEventArgs { RealtimeEnergyReading = new RealtimeEnergyReading { ReadingDateTime = new DateTime(2026, 12, 10, 8, 0, 0), Watts = 350, Joules = 21000 } });
        }

        public void EndReadings() { }
    }

    // the upload that the test's config names
    public class TestUpload : IZenvozaUpload
    {
        public void UploadLiveReadings(string meterId, List<RealtimeEnergyReading> realtimeEnergyReadings) { }
        public void UploadHourlyReadings(string meterId, List<HistoricalEnergyReading> hourlyEnergyReadings) { }
        public void UploadDailyReadings(string meterId, List<HistoricalEnergyReading> dailyEnergyReadings) { }
        public void UploadMonthlyReadings(string meterId, List<HistoricalEnergyReading> monthlyEnergyReadings) { }
    }

    public class FactoryTests
    {
        [Fact]
        public void EnergyMonitorProviderFactoryCreatesTheConfiguredProviderOnce()
        {
            IEnergyMonitorProvider provider = EnergyMonitorProviderFactory.GetInstance();
            RealtimeEnergyReading received = null;
            provider.EnergyReading += (sender, re) => received = re.RealtimeEnergyReading;
            provider.StartReadings();

            Assert.IsType<TestMeterProvider>(provider);
            // A second GetInstance returns the same object, so the provider is created once and
            // then reused.
            Assert.Same(provider, EnergyMonitorProviderFactory.GetInstance());
            Assert.Equal(350, received.Watts);
        }

        [Fact]
        public void ZenvozaUploadFactoryGivesNullForAnotherTypeThrowsWithoutSettingAndCreatesTheConfiguredUploadOnce()
        {
            const string key = "GetZenvozaUploadImplementationType";
            // This edits the exe's configuration file on disk. The finally block puts the original
            // value back, so the last part of the test and any later tests see the configured
            // upload.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            string configured = config.AppSettings.Settings[key].Value;
            try
            {
                // A type that exists but is not an IZenvozaUpload is expected to make GetInstance
                // return null.
                SetSetting(config, key, "Zenvoza.Common.Tests.TestMeterProvider, Zenvoza.Common.Tests");
                Assert.Null(ZenvozaUploadFactory.GetInstance());

                // With the key removed altogether, GetInstance is expected to throw
                // ApplicationException.
                SetSetting(config, key, null);
                Assert.Throws<ApplicationException>(() => ZenvozaUploadFactory.GetInstance());
            }
            finally
            {
                SetSetting(config, key, configured);
            }
            // This runs only after the setting is restored. The test expects the earlier null and
            // the failed call to have cached nothing, so the instance created here is a
            // TestUpload.
            IZenvozaUpload upload = ZenvozaUploadFactory.GetInstance();
            Assert.IsType<TestUpload>(upload);
            Assert.Same(upload, ZenvozaUploadFactory.GetInstance());
        }

        /// <summary>
        /// Save writes the file, and RefreshSection drops the cached appSettings so the next
        /// ConfigurationManager read sees the change. A null value only removes the key.
        /// </summary>
        private static void SetSetting(Configuration config, string key, string value)
        {
            config.AppSettings.Settings.Remove(key);
            if (value != null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
