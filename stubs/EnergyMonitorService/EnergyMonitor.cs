// Stand-in for the energy monitor REST service, which can't be had: a small HTTP/1.1 server on 127.0.0.1 that
// takes requests sent to it as a proxy (target http://www.energymonitor.example/API/Service.svc/...), keeps the
// sources and their history in memory per ApiKey header and answers in the XML that MeterApi's XmlSerializer reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace EnergyMonitorService
{
    public class EnergyMonitor : IDisposable
    {
        private const string ServicePath = "/API/Service.svc/";

        private class Source
        {
            public Guid SourceId;
            public int Watts;
            public double Cost;
            public DateTime LastReading;
            public List<Reading> History = new List<Reading>();
        }

        private class Reading
        {
            public double WattsAverage;
            public DateTime End;
            public long ReadingDuration;
        }

        private readonly TcpListener listener;
        private readonly Dictionary<string, Dictionary<Guid, Source>> sources = new Dictionary<string, Dictionary<Guid, Source>>();

        public EnergyMonitor(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Task.Run(Accept);
        }

        public int Port { get; private set; }

        public void Dispose()
        {
            listener.Stop();
        }

        private async Task Accept()
        {
            while (true)
            {
                TcpClient connection;
                try { connection = await listener.AcceptTcpClientAsync(); }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { return; }
                _ = Task.Run(() => Serve(connection));
            }
        }

        // One request per connection: request line, headers, Content-Length body; the answer closes the connection
        private void Serve(TcpClient connection)
        {
            using (connection)
            using (var stream = connection.GetStream())
            {
                string[] requestLine = ReadLine(stream).Split(' ');
                var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (string line = ReadLine(stream); line != ""; line = ReadLine(stream))
                    headers[line.Substring(0, line.IndexOf(':'))] = line.Substring(line.IndexOf(':') + 1).Trim();
                byte[] body = new byte[headers.ContainsKey("Content-Length") ? int.Parse(headers["Content-Length"]) : 0];
                for (int read = 0; read < body.Length; )
                    read += stream.Read(body, read, body.Length - read);

                int status;
                XElement answer;
                try
                {
                    string apiKey;
                    headers.TryGetValue("ApiKey", out apiKey);
                    string path = new Uri(new Uri("http://127.0.0.1/"), requestLine[1]).AbsolutePath;
                    lock (sources)
                        status = Handle(requestLine[0], path, apiKey, Encoding.UTF8.GetString(body), out answer);
                }
                catch (Exception e)
                {
                    status = 400;
                    answer = new XElement("Error", e.Message);
                }
                byte[] content = answer == null ? new byte[0] : Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting));
                string head = string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: application/xml; charset=utf-8\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n",
                    status, ((HttpStatusCode)status).ToString(), content.Length);
                stream.Write(Encoding.ASCII.GetBytes(head));
                stream.Write(content);
            }
        }

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            for (int b = stream.ReadByte(); b != '\n' && b != -1; b = stream.ReadByte())
                if (b != '\r')
                    line.Append((char)b);
            return line.ToString();
        }

        // sources/ (GET, PUT several), sources/{id} (GET, PUT one), sources/{id}/history (GET, PUT)
        private int Handle(string method, string path, string apiKey, string body, out XElement answer)
        {
            answer = null;
            if (method != "GET" && method != "PUT")
                return 405;
            string[] parts = path.StartsWith(ServicePath) ? path.Substring(ServicePath.Length).TrimEnd('/').Split('/') : new string[0];
            Dictionary<Guid, Source> mine;
            if (!sources.TryGetValue(apiKey ?? "", out mine))
                mine = sources[apiKey ?? ""] = new Dictionary<Guid, Source>();

            if (parts.Length == 1 && parts[0] == "sources")
            {
                IEnumerable<Source> list = mine.Values;
                if (method == "PUT")
                    list = XElement.Parse(body).Elements("Source").Select(e => Store(mine, (Guid)e.Element("SourceId"), e)).ToList();
                answer = new XElement("ArrayOfSource", list.Select(ToXml));
                return 200;
            }

            Guid id;
            if (parts.Length < 2 || parts.Length > 3 || parts[0] != "sources" || !Guid.TryParse(parts[1], out id))
                return 404;
            if (parts.Length == 2)
            {
                if (method == "PUT")
                    Store(mine, id, XElement.Parse(body));
                if (!mine.ContainsKey(id))
                    return 404;
                answer = ToXml(mine[id]);
                return 200;
            }

            if (parts[2] != "history")
                return 404;
            Source source;
            if (!mine.TryGetValue(id, out source))
                return 404;
            if (method == "PUT")
                source.History.AddRange(XElement.Parse(body).Elements("HistoryReading").Select(e => new Reading {
                    WattsAverage = (double)e.Element("WattsAverage"),
                    End = DateTime.Now.Subtract(new TimeSpan((long)e.Element("TimeSinceReading"))),
                    ReadingDuration = (long)e.Element("ReadingDuration")
                }));
            answer = new XElement("ArrayOfHistoryReading", source.History.Select(r => new XElement("HistoryReading",
                new XElement("WattsAverage", r.WattsAverage),
                new XElement("TimeSinceReading", DateTime.Now.Subtract(r.End).Ticks),
                new XElement("ReadingDuration", r.ReadingDuration))));
            return 200;
        }

        private static Source Store(Dictionary<Guid, Source> mine, Guid id, XElement e)
        {
            Source source;
            if (!mine.TryGetValue(id, out source))
                source = mine[id] = new Source { SourceId = id };
            source.Watts = (int)e.Element("Watts");
            source.Cost = (double)e.Element("Cost");
            source.LastReading = DateTime.Now.Subtract(new TimeSpan((long)e.Element("TimeSinceReading")));
            return source;
        }

        private static XElement ToXml(Source s)
        {
            TimeSpan since = DateTime.Now.Subtract(s.LastReading);
            return new XElement("Source",
                new XElement("SourceId", s.SourceId),
                new XElement("IsLive", since.TotalMinutes <= 15),
                new XElement("TimeSinceReading", since.Ticks),
                new XElement("Watts", s.Watts),
                new XElement("Cost", s.Cost));
        }
    }
}
