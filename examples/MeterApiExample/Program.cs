/*
 * Checks that http_proxy is set, then stores three sources (one on its own, two in a batch) and
 * two history readings for the first one. It then reads every source and that history back and
 * prints them; without the variable it prints a hint and returns before any service call.
 */
using System;
using MeterApi;

namespace MeterApiExample
{
    // Stores sources and history with the energy monitor service, then prints what it reads back.
    // Run it against the stand-in (stubs/EnergyMonitorService) with http_proxy=http://127.0.0.1:<port>.
    class Program
    {
        static void Main(string[] args)
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("http_proxy")))
            {
                Console.WriteLine("Set http_proxy to the energy monitor stand-in, e.g. http_proxy=http://127.0.0.1:8080");
                return;
            }
            var service = new Service("example-key");
            var kitchen = new Source { SourceId = Guid.NewGuid(), Watts = 230, Cost = 0.14 };
            service.UpdateSource(kitchen);
            service.UpdateMultiSource(new[] {
                new Source { SourceId = Guid.NewGuid(), Watts = 1200, Cost = 0.73 },
                new Source { SourceId = Guid.NewGuid(), Watts = 60, Cost = 0.04 }
            });
            // History is keyed by the source id as a string, the same form GetHistory is given
            // below; ReadingDuration carries ticks, so 5 minutes is 3,000,000,000.
            service.AddHistory(kitchen.SourceId.ToString(), new[] {
                new HistoryReading { WattsAverage = 210.5, ReadingDuration = TimeSpan.FromMinutes(5).Ticks },
                new HistoryReading { WattsAverage = 190, ReadingDuration = TimeSpan.FromMinutes(10).Ticks }
            });

            foreach (Source source in service.GetAllSources())
                Console.WriteLine("Source {0}: {1} W, cost {2}, live {3}", source.SourceId, source.Watts, source.Cost, source.IsLive);
            foreach (HistoryReading reading in service.GetHistory(kitchen.SourceId.ToString()))
                Console.WriteLine("History of {0}: {1} W average over {2}", kitchen.SourceId, reading.WattsAverage, new TimeSpan(reading.ReadingDuration));
        }
    }
}
