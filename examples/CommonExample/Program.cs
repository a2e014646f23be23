/*
 * Wires a meter provider to an upload: each reading the provider raises is wrapped in a one-item
 * list and handed to UploadLiveReadings under the fixed id "meter-1". Both objects come from the
 * factories, so which classes actually run is decided there, and their type names are printed
 * first. The handler has to be attached before StartReadings is called.
 */
using System;
using System.Collections.Generic;
using Zenvoza.Common;
using Zenvoza.Common.Events;
using Zenvoza.Common.Factories;

namespace CommonExample
{
    // A meter driver of the example's own: each StartReadings sends one reading.
    public class ExampleMeterProvider : IEnergyMonitorProvider
    {
        public event NewReadingHandler EnergyReading;

        public void StartReadings()
        {
            // The event is raised with no null check, so calling StartReadings before any handler
            // is attached throws NullReferenceException; 2472 J equals 412 W held for 6 s.
            EnergyReading(this, new EnergyReadingEventArgs { RealtimeEnergyReading = new RealtimeEnergyReading { ReadingDateTime = DateTime.Now, Watts = 412, Joules = 2472 } });
        }

        public void EndReadings() { }
    }

    // An upload of the example's own: prints what it is given.
    public class ConsoleUpload : IZenvozaUpload
    {
        public void UploadLiveReadings(string meterId, List<RealtimeEnergyReading> realtimeEnergyReadings)
        {
            foreach (RealtimeEnergyReading reading in realtimeEnergyReadings)
            {
                // Each reading in the list prints one line, so an empty list prints nothing.
                Console.WriteLine("Uploaded for meter {0}: {1} W, {2} J at {3}", meterId, reading.Watts, reading.Joules, reading.ReadingDateTime);
            }
        }

        public void UploadHourlyReadings(string meterId, List<HistoricalEnergyReading> hourlyEnergyReadings) { }
        public void UploadDailyReadings(string meterId, List<HistoricalEnergyReading> dailyEnergyReadings) { }
        public void UploadMonthlyReadings(string meterId, List<HistoricalEnergyReading> monthlyEnergyReadings) { }
    }

    class Program
    {
        static void Main()
        {
            IEnergyMonitorProvider provider = EnergyMonitorProviderFactory.GetInstance();
            IZenvozaUpload upload = ZenvozaUploadFactory.GetInstance();
            Console.WriteLine("Provider: {0}, upload: {1}", provider.GetType().FullName, upload.GetType().FullName);

            provider.EnergyReading += (sender, re) => upload.UploadLiveReadings("meter-1", new List<RealtimeEnergyReading> { re.RealtimeEnergyReading });
            provider.StartReadings();
            provider.EndReadings();
        }
    }
}
