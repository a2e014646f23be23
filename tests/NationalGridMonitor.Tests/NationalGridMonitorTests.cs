/*
 * Tests GridDataHelper's download and XML parsing against loopback HTTP servers. It then runs the
 * built NationalGridMonitor program under Mono, from a copy whose DataUrl points at such a server,
 * and checks what the program prints. Feed builds the carbon intensity document with a fixed
 * amount, units and rolling mean and a chosen start time. Serve hosts one fixed answer on a free
 * port until its listener is disposed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Zenvoza.NationalGridDataServices;

namespace NationalGridMonitor.Tests
{
    public class NationalGridMonitorTests
    {
        static string Feed(DateTime startDateGMT)
        {
            return "<carbonIntensity><liveCarbonIntensity><amount>0.45</amount><units>kgCO2/kWh</units>"
                + "<startDateGMT>" + startDateGMT.ToString("yyyy-MM-ddTHH:mm:ssZ") + "</startDateGMT>"
                + "<hhRollingMean value=\"0.48\" /></liveCarbonIntensity></carbonIntensity>";
        }

        // serves body (or a 404 when body is null) on 127.0.0.1 until disposed
        static HttpListener Serve(string body, out string url)
        {
            // Port 0 makes the OS pick a free port. The TcpListener is stopped right away so that
            // HttpListener can bind that same port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/carbon.xml";
            free.Stop();
            var listener = new HttpListener();
            // The prefix is the URL without carbon.xml, so any path on that port gets the same
            // answer.
            listener.Prefixes.Add(url.Replace("carbon.xml", ""));
            listener.Start();
            // Every request gets the same status and body. The loop runs until disposing the
            // listener makes GetContextAsync throw.
            Task.Run(async () =>
            {
                while (true)
                {
                    var context = await listener.GetContextAsync();
                    // With a null body the reply is an empty 404, and WebClient.DownloadString in
                    // GetRemoteXml throws WebException on it.
                    context.Response.StatusCode = body == null ? 404 : 200;
                    await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(body ?? ""));
                    context.Response.Close();
                }
            });
            return listener;
        }

        [Fact]
        public void LiveCarbonIntensityFromXmlReadsTheItem()
        {
            var item = GridDataHelper.LiveCarbonIntensityFromXml(Feed(new DateTime(2026, 12, 10, 8, 30, 0, DateTimeKind.Utc)));

            Assert.Equal(0.45m, item.amount);
            Assert.Equal("kgCO2/kWh", item.units);
            // Comparing in UTC keeps the check the same whether the deserializer hands back local
            // time or UTC.
            Assert.Equal(new DateTime(2026, 12, 10, 8, 30, 0, DateTimeKind.Utc), item.startDateGMT.ToUniversalTime());
            Assert.Equal(0.48m, item.hhRollingMean.value);
        }

        [Fact]
        public void LiveCarbonIntensityFromXmlGivesNullForADocumentWithoutOne()
        {
            // An empty root leaves liveCarbonIntensity unset, so the helper returns null instead
            // of throwing.
            Assert.Null(GridDataHelper.LiveCarbonIntensityFromXml("<carbonIntensity />"));
        }

        [Fact]
        public void GetRemoteXmlReadsTheDocumentAndThrowsWhenItIsMissing()
        {
            string url;
            var feed = Feed(DateTime.UtcNow);
            using (Serve(feed, out url))
            {
                Assert.Equal(feed, GridDataHelper.GetRemoteXml(url));
            }
            using (Serve(null, out url))
            {
                Assert.Throws<WebException>(() => GridDataHelper.GetRemoteXml(url));
            }
        }

        // a document of now, and one whose next reading (six minutes after it) is already due
        [Theory]
        [InlineData(0)]
        [InlineData(10)]
        public async Task ProgramUnderMonoShowsTheReading(int minutesOld)
        {
            // a copy of the built program whose DataUrl is this test's feed
            string url;
            using var server = Serve(Feed(DateTime.UtcNow.AddMinutes(-minutesOld)), out url);
            // The build folder comes from the AppContext data named NationalGridMonitorDir. The
            // whole tree is copied to a fresh temp directory so the config can be edited without
            // changing the build.
            var built = (string)AppContext.GetData("NationalGridMonitorDir");
            var dir = Directory.CreateTempSubdirectory("ngm").FullName;
            foreach (var file in Directory.GetFiles(built, "*", SearchOption.AllDirectories))
            {
                var target = Path.Combine(dir, Path.GetRelativePath(built, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            var config = Path.Combine(dir, "NationalGridMonitor.exe.config");
            // Group 1 keeps key="DataUrl" value=" as it is, and everything up to the closing quote
            // is replaced with this test's URL.
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "(key=\"DataUrl\" value=\")[^\"]*", "${1}" + url));

            // Without a DISPLAY, mono is started through xvfb-run -a, which provides a virtual X
            // display on a free server number.
            var noDisplay = string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"));
            var start = new ProcessStartInfo(noDisplay ? "xvfb-run" : "mono", (noDisplay ? "-a mono " : "") + "NationalGridMonitor.exe")
            {
                WorkingDirectory = dir,
                RedirectStandardOutput = true,
            };
            // MONO_TRACE_LISTENER sends trace output to Console.Out, so it also reaches the
            // redirected standard output. MONO_IOMAP=all makes Mono tolerant of case and slash
            // differences in file paths.
            start.Environment["MONO_TRACE_LISTENER"] = "Console.Out";
            start.Environment["MONO_IOMAP"] = "all";
            // east of GMT, where local time and the document's GMT time differ
            start.Environment["TZ"] = "Europe/Berlin";
            using var program = Process.Start(start);
            try
            {
                // Lines are skipped until one starts with "Reading: ". A null means the output
                // ended before any reading, and the assertion then fails. The 90-second bound also
                // covers Mono's startup.
                var reading = await Task.Run(() =>
                {
                    string line;
                    while ((line = program.StandardOutput.ReadLine()) != null && !line.StartsWith("Reading: ")) { }
                    return line;
                }).WaitAsync(TimeSpan.FromSeconds(90));
                // Both 0.45 and 0.48 are printed with three decimals. The text between the
                // parentheses is not checked.
                Assert.StartsWith("Reading: 0.450 kgCO2/kWh (", reading);
                Assert.EndsWith("), Rolling Mean: 0.480 ", reading);

                // the next reading is six minutes after the document's time (a minute from now once that has passed): the program waits for it, without an error
                var next = await Task.Run(() => program.StandardOutput.ReadLine()).WaitAsync(TimeSpan.FromSeconds(30));
                Assert.StartsWith("Next Reading: ", next);
                // The next line may never come, so it is read in the background and checked only
                // if it arrives within three seconds. A null from closed output counts as no
                // error.
                var following = Task.Run(() => program.StandardOutput.ReadLine());
                if (await Task.WhenAny(following, Task.Delay(TimeSpan.FromSeconds(3))) == following)
                    Assert.DoesNotMatch("^Error making reading", following.Result ?? "");
            }
            finally
            {
                // Kill(true) ends the whole process tree, including mono under xvfb-run, before
                // the copy is deleted.
                program.Kill(true);
                Directory.Delete(dir, true);
            }
        }
    }
}
