/*
 * Tests the meter API's Service class end to end against an in-process EnergyMonitor on a free
 * loopback port, which is reached through System.Net.Http's default proxy. Each test starts its
 * monitor before Service sends any request and disposes the monitor when it is done. The tests
 * cover sources stored and listed per API key, refused requests surfacing as HttpRequestException,
 * unawaited updates that are polled for, history round trips, the time-since-reading conversion
 * and the raw PutXml path.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using EnergyMonitorService;

namespace MeterApi.Tests
{
    // The tests of this class run one after another: each points System.Net.Http's process-wide proxy
    // (what http_proxy sets) at its own stand-in, so Service's address never leaves 127.0.0.1.
    public class ServiceTests
    {
        /// <summary>
        /// Port 0 makes the OS pick a free port, which the monitor reports through Port. Setting
        /// DefaultProxy to it routes later System.Net.Http requests that use the default proxy to
        /// this monitor.
        /// </summary>
        private static EnergyMonitor StartMonitor()
        {
            var monitor = new EnergyMonitor(0);
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + monitor.Port);
            return monitor;
        }

        /// <summary>
        /// A fresh random SourceId keeps the sources of different calls apart. TimeSinceReading and
        /// IsLive are left at their defaults.
        /// </summary>
        private static Source NewSource(int watts, double cost)
        {
            return new Source { SourceId = Guid.NewGuid(), Watts = watts, Cost = cost };
        }

        [Fact]
        public void SourcesAreStoredAndListedPerApiKey()
        {
            using (StartMonitor())
            {
                var service = new Service("key-a");
                var one = NewSource(230, 0.14);
                service.UpdateSource(one);
                Source read = service.GetSource(one.SourceId.ToString());
                Assert.Equal(one.SourceId, read.SourceId);
                Assert.Equal(230, read.Watts);
                Assert.Equal(0.14, read.Cost);

                Source[] two = { NewSource(100, 0.5), NewSource(60, 0.25) };
                // Only 2 comes back, not 3: the stub answers a PUT to sources/ with just the
                // sources it stored from that body, not with the key's whole list.
                Assert.Equal(2, service.UpdateMultiSource(two).Length);
                // Both sides are sorted because the stub lists a key's sources from a dictionary,
                // and that order is not a given.
                Assert.Equal(new[] { one.SourceId, two[0].SourceId, two[1].SourceId }.OrderBy(g => g),
                    service.GetAllSources().Select(s => s.SourceId).OrderBy(g => g));
                Assert.Equal(60, service.GetSource(two[1].SourceId.ToString()).Watts);
                // A second API key sees an empty list, since the stub keeps its sources per ApiKey
                // header.
                Assert.Empty(new Service("key-b").GetAllSources());
            }
        }

        [Fact]
        public void UnknownSourcesThrowFromEnsureStatusIsSuccessful()
        {
            using (StartMonitor())
            {
                var service = new Service("key-a");
                var one = NewSource(230, 0.14);
                service.UpdateSource(one);
                // An unknown id, or a known id asked for under another key, gets a 404 from the
                // stub, and that reaches the test as HttpRequestException.
                Assert.Throws<HttpRequestException>(() => service.GetSource(Guid.NewGuid().ToString()));
                Assert.Throws<HttpRequestException>(() => new Service("key-b").GetSource(one.SourceId.ToString()));
                Assert.Throws<HttpRequestException>(() => service.GetHistory(Guid.NewGuid().ToString()));
                // This fails even with no readings to add, because the stub looks the source up
                // before it reads the body.
                Assert.Throws<HttpRequestException>(() => service.AddHistory(Guid.NewGuid().ToString(), new HistoryReading[0]));
            }
        }

        [Fact]
        public void AsyncUpdatesReachTheServiceAfterTheClientIsDisposed()
        {
            using (StartMonitor())
            {
                var service = new Service("key-a");
                var one = NewSource(230, 0.14);
                // The source must exist before the async calls, since a history PUT to an unknown
                // id is refused.
                service.UpdateSource(one);
                one.Watts = 480;
                // Neither async call is awaited, so the assertions below poll GetSource and
                // GetHistory for up to five seconds each instead of reading right away.
                service.UpdateSourceAsync(one);
                service.AddHistoryAsync(one.SourceId.ToString(), new[] { new HistoryReading { WattsAverage = 310.5, ReadingDuration = 600 } });

                Assert.True(SpinWait.SpinUntil(() => service.GetSource(one.SourceId.ToString()).Watts == 480, 5000));
                Assert.True(SpinWait.SpinUntil(() => service.GetHistory(one.SourceId.ToString()).Length == 1, 5000));
                Assert.Equal(310.5, service.GetHistory(one.SourceId.ToString())[0].WattsAverage);
            }
        }

        [Fact]
        public void HistoryIsAddedAndReadBack()
        {
            using (StartMonitor())
            {
                var service = new Service("key-a");
                var one = NewSource(230, 0.14);
                service.UpdateSource(one);
                // ReadingDuration is given in ticks here: five minutes is 3,000,000,000. The stub
                // stores the value unchanged, so it reads back exactly.
                var readings = new[] {
                    new HistoryReading { WattsAverage = 210.5, ReadingDuration = TimeSpan.FromMinutes(5).Ticks },
                    new HistoryReading { WattsAverage = 190, ReadingDuration = TimeSpan.FromMinutes(10).Ticks }
                };
                Assert.True(service.AddHistory(one.SourceId.ToString(), readings));

                HistoryReading[] read = service.GetHistory(one.SourceId.ToString());
                // The readings come back in the order they were added, since the stub appends them
                // to a list.
                Assert.Equal(new[] { 210.5, 190 }, read.Select(r => r.WattsAverage));
                Assert.Equal(readings.Select(r => r.ReadingDuration), read.Select(r => r.ReadingDuration));
            }
        }

        [Fact]
        public void TimeSinceReadingSentByTheServiceReadsBackAsTheTimeSinceTheReading()
        {
            using (StartMonitor())
            {
                var service = new Service("key-a");
                var id = Guid.NewGuid().ToString();
                // 20 minutes is 12,000,000,000 ticks. The stub turns that into a reading time 20
                // minutes before now, and on GET turns it back into the ticks elapsed since then,
                // so the value returns as about 20 minutes plus the time the calls took.
                long twentyMinutes = TimeSpan.FromMinutes(20).Ticks;
                // Raw XML lets the test choose TimeSinceReading directly.
                service.PutXml("sources/" + id, "<Source><SourceId>" + id + "</SourceId><TimeSinceReading>" + twentyMinutes
                    + "</TimeSinceReading><Watts>90</Watts><Cost>0.1</Cost></Source>");
                service.PutXml("sources/" + id + "/history", "<ArrayOfHistoryReading><HistoryReading><WattsAverage>80</WattsAverage><TimeSinceReading>"
                    + twentyMinutes + "</TimeSinceReading><ReadingDuration>600</ReadingDuration></HistoryReading></ArrayOfHistoryReading>");

                Source source = service.GetSource(id);
                // Twenty minutes is past the stub's 15-minute limit for IsLive, so the source
                // reads as not live.
                Assert.False(source.IsLive);
                // The range 19.9 to 20.1 minutes allows six seconds of slack either side.
                Assert.InRange(TimeSpan.FromTicks(source.TimeSinceReading).TotalMinutes, 19.9, 20.1);
                Assert.InRange(TimeSpan.FromTicks(service.GetHistory(id)[0].TimeSinceReading).TotalMinutes, 19.9, 20.1);
            }
        }

        [Fact]
        public void PutXmlSendsTheXmlToThePathAndReturnsTheResponse()
        {
            var service = new Service("key-a");
            var one = NewSource(75, 0.02);
            using (StartMonitor())
            {
                // The stub answers a single-source PUT with the stored source, so the response
                // deserializes to the same Watts.
                var resp = service.PutXml("sources/" + one.SourceId, service.Serialize<Source>(one));
                Assert.Equal(75, service.ReadAndDeserialize<Source>(resp).Watts);
                Assert.Equal(0.02, service.GetSource(one.SourceId.ToString()).Cost);

                // PutXml does not throw on the 404 for an unknown source. The error appears only
                // when ReadAndDeserialize reads the response.
                resp = service.PutXml("sources/" + Guid.NewGuid() + "/history", "<ArrayOfHistoryReading />");
                Assert.Throws<HttpRequestException>(() => service.ReadAndDeserialize<HistoryReading[]>(resp));
            }
            // The monitor is stopped by now and nothing answers the proxy, so PutXml is expected
            // to return null rather than throw.
            Assert.Null(service.PutXml("sources/" + one.SourceId, service.Serialize<Source>(one)));
        }
    }
}
