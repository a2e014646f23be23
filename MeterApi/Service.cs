/*
 * Wraps a REST energy-monitoring service that exchanges XML. Service sends HTTP requests carrying
 * an API key header and turns the replies into Source and HistoryReading objects. Each public call
 * builds a new HttpClient on ServiceUri with four-second timeouts and appends a relative path from
 * the nested Uri class. The synchronous methods dispose the client when they return; the Async
 * methods dispose it when SendCompleted fires. Outgoing objects go through Serialize and replies
 * through ReadAndDeserialize, both built on XmlSerializer, so the public read/write properties are
 * what go over the wire. Times travel as elapsed ticks, and both data classes turn them into
 * absolute local times on receipt, so the ages they report keep growing afterwards.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Http;
using Microsoft.Http.Headers;
using System.Xml;

namespace MeterApi
{
    /// <summary>
    /// One averaged power reading over a period. The end of the period is stored as an absolute
    /// time, so the age it reports grows while the object is held.
    /// </summary>
    [DataContract(Namespace = "")]
    public class HistoryReading
    {
        [DataMember(Name = "WattsAverage", Order = 0)]
        public double WattsAverage { get; set; }

        /// <summary>
        /// Local end time of the reading period, written by the TimeSinceReading setter and by the
        /// data-contract callback below.
        /// </summary>
        private DateTime _endDate;
        [DataMember(Name = "TimeSinceReading", Order = 1)]
        public long TimeSinceReading { 
            // Elapsed ticks from the stored end time to now, recomputed on every read. For
            // example, a value set to 600,000,000 ticks (60 seconds) reads as about 900,000,000
            // ticks 30 seconds later.
            get { return DateTime.Now.Subtract(_endDate).Ticks; } 
            // Turns the incoming elapsed ticks into an absolute end time by subtracting them from
            // the current clock.
            set { _endDate = DateTime.Now.Subtract(new TimeSpan(value)); } 
        }

        private TimeSpan _readingDuration;
        /// <summary>
        /// Length of the reading period in ticks. Since 10,000,000 ticks make one second, a
        /// five-minute reading is 3,000,000,000.
        /// </summary>
        [DataMember(Name = "ReadingDuration", Order = 2)]
        public long ReadingDuration { get { return _readingDuration.Ticks; } set { _readingDuration = new TimeSpan(value); } }

        [OnDeserialized]
        internal void OnDeserializedMethod(StreamingContext context)
        {
            if(_endDate == DateTime.MinValue)
                _endDate = DateTime.Now.Subtract(new TimeSpan(TimeSinceReading));
        }
    }

    /// <summary>
    /// Current state of one monitored source: its id, live flag, age of its last reading, power in
    /// watts and cost.
    /// </summary>
    [DataContract(Namespace = "")]
    public class Source
    {
        [DataMember(Name = "SourceId", Order = 0)]
        public Guid SourceId { get; set; }

        /// <summary>
        /// A source is live when its last reading is at most 15 minutes old. The empty setter makes
        /// the property read/write, which XmlSerializer needs in order to include it, while any
        /// incoming value is dropped. For example, setting TimeSinceReading to 12,000,000,000 ticks
        /// (20 minutes) makes this false.
        /// </summary>
        [DataMember(Name = "Live", Order = 1)]
        public bool IsLive { get { return DateTime.Now.Subtract(LastReadingDate).TotalMinutes <= 15; } set{} }

        /// <summary>
        /// Absolute time of the last reading, starting at construction time. It is internal, so it
        /// is not serialized itself; TimeSinceReading carries it instead.
        /// </summary>
        internal DateTime LastReadingDate = DateTime.Now;
        /// <summary>
        /// Raw ticks last passed to the TimeSinceReading setter, kept for the deserialization
        /// callback.
        /// </summary>
        private long _timeSinceReading;
        /// <summary>
        /// Reading returns the ticks elapsed since LastReadingDate. Writing stores the raw value
        /// and moves LastReadingDate back that far from now, which also decides IsLive.
        /// </summary>
        [DataMember(Name = "TimeSinceReading", Order = 2)]
        public long TimeSinceReading { get { return DateTime.Now.Subtract(LastReadingDate).Ticks; } set { _timeSinceReading = value; LastReadingDate = DateTime.Now.Subtract(new TimeSpan(value));  } }

        [DataMember(Name = "Watts", Order = 3)]
        public int Watts { get; set; }
        [DataMember(Name = "Cost", Order = 4)]
        public double Cost { get; set; }

        /// <summary>
        /// Rebuilds LastReadingDate from the ticks seen by the setter, but only while it is still
        /// MinValue. That happens if a serializer skipped the field initializer and never set
        /// TimeSinceReading; the stored ticks are then zero, which gives the current time.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserializedMethod(StreamingContext context)
        {
            if (LastReadingDate == DateTime.MinValue)
                LastReadingDate = DateTime.Now.Subtract(new TimeSpan(_timeSinceReading));
        }
    }

    /// <summary>
    /// Client for the service. Its only per-instance state is the API key, so an instance can be
    /// reused across calls.
    /// </summary>
    public class Service
    {
        public const string ns = "";
        /// <summary>
        /// Header name under which ApiKey is sent on every request.
        /// </summary>
        public const string ApiHeader = "ApiKey";

        /// <summary>
        /// Base address; every path from the Uri class is relative to it.
        /// </summary>
        private const string ServiceUri = "http://www.energymonitor.example/API/Service.svc/";

        public string ApiKey { get; set; }

        public Service(string apiKey)
        {
            ApiKey = apiKey;
        }

        /// <summary>
        /// Get a list of all sources for this user
        /// </summary>
        /// <returns></returns>
        public Source[] GetAllSources()
        {
            using (HttpClient client = new HttpClient(ServiceUri))
            {
                // Four-second limits for connecting and for each read or write. The same values
                // are repeated in every method.
                client.TransportSettings.ConnectionTimeout = new TimeSpan(0, 0, 4);
                client.TransportSettings.ReadWriteTimeout = new TimeSpan(0, 0, 4);
                RequestHeaders headers = new RequestHeaders();
                headers.Add(ApiHeader, ApiKey);
                headers.Add("Content-Type", "application/xml");
                // Uri here is the nested Service.Uri class, not System.Uri, so these values are
                // relative path strings.
                var resp = client.Send(HttpMethod.Get, Uri.AllSources, headers);
                // Returns null when no stream is read or the root element is not the one expected
                // for Source[].
                return ReadAndDeserialize<Source[]>(resp);
            }
        }

        /// <summary>
        /// Updates all sources listed, creates a new one if it doesn't exist
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public Source[] UpdateMultiSource(Source[] src)
        {
            using (HttpClient client = new HttpClient(ServiceUri))
            {
                client.TransportSettings.ConnectionTimeout = new TimeSpan(0, 0, 4);
                client.TransportSettings.ReadWriteTimeout = new TimeSpan(0, 0, 4);
                RequestHeaders headers = new RequestHeaders();
                headers.Add(ApiHeader, ApiKey);

                // The array type is passed so that XmlSerializer writes one ArrayOfSource root
                // element holding all the sources.
                string xmlSrc = Serialize<Source[]>(src);
                HttpContent content = HttpContent.Create(xmlSrc);

                var resp = client.Send(HttpMethod.Put, Uri.AllSources, headers, content);

                return ReadAndDeserialize<Source[]>(resp);
            }
        }

        /// <summary>
        /// Fetch the latest info for a single source
        /// </summary>
        /// <param name="sourceid"></param>
        /// <returns></returns>
        public Source GetSource(string sourceid)
        {
            using (HttpClient client = new HttpClient(ServiceUri))
            {
                client.TransportSettings.ConnectionTimeout = new TimeSpan(0, 0, 4);
                client.TransportSettings.ReadWriteTimeout = new TimeSpan(0, 0, 4);
                // The id string is inserted into sources/{0} exactly as given.
                string uri = string.Format(Uri.Source, sourceid);
                RequestHeaders headers = new RequestHeaders();
                headers.Add(ApiHeader, ApiKey);
                var resp = client.Send(HttpMethod.Get, uri, headers);

                return ReadAndDeserialize<Source>(resp);
            }
        }

        /// <summary>
        /// Push the latest info to the service
        /// </summary>
        /// <param name="source"></param>
        public Source UpdateSource(Source source)
        {
            using (HttpClient client = new HttpClient(ServiceUri))
            {
                client.TransportSettings.ConnectionTimeout = new TimeSpan(0, 0, 4);
                client.TransportSettings.ReadWriteTimeout = new TimeSpan(0, 0, 4);
                // SourceId is a Guid, formatted in its default form of hex digits with hyphens.
                string uri = string.Format(Uri.Source, source.SourceId);
                RequestHeaders headers = new RequestHeaders();
                headers.Add(ApiHeader, ApiKey);
                headers.Add("Content-Type", "application/xml");

                string xmlSrc = Serialize<Source>(source);
                HttpContent content = HttpContent.Create(xmlSrc);

                var resp = client.Send(HttpMethod.Put, uri, headers, content);

                // Returns a new object parsed from the reply, not the instance that was passed in.
                return ReadAndDeserialize<Source>(resp);
            }

        }

        /// <summary>
        /// Async update source.  Just fires and forgets
        /// </summary>
        /// <param name="source"></param>
        public void UpdateSourceAsync(Source source)
        {
            // The client is not in a using block because SendAsync returns before the request
            // finishes.
            HttpClient client = new HttpClient(ServiceUri);
            // The handler is attached before SendAsync so it is in place when the send completes.
            // The response and any error are ignored, so the caller learns nothing about the
            // outcome.
            client.SendCompleted += (sender, e) => client.Dispose();
            client.TransportSettings.ConnectionTimeout = new TimeSpan(0, 0, 4);
            client.TransportSettings.ReadWriteTimeout = new TimeSpan(0, 0, 4);
            string uri = string.Format(Uri.Source, source.SourceId);
            RequestHeaders headers = new RequestHeaders();
            headers.Add(ApiHeader, ApiKey);
            headers.Add("Content-Type", "application/xml");

            string xmlSrc = Serialize<Source>(source);
            HttpContent content = HttpContent.Create(xmlSrc);

            var req = new HttpRequestMessage("PUT",uri);
            req.Content = content;
            // Assigning the headers replaces the message's own header collection with the one
            // built above.
            req.Headers = headers;
            client.SendAsync(req);

        }

        /// <summary>
        /// Add some history to the service
        /// </summary>
        /// <param name="sourceid"></param>
        /// <param name="hist"></param>
        /// <returns></returns>
        public bool AddHistory(string sourceid, HistoryReading[] hist)
        {
            using (HttpClient client = new HttpClient(ServiceUri))
            {
                client.TransportSettings.ConnectionTimeout = new TimeSpan(0, 0, 4);
                client.TransportSettings.ReadWriteTimeout = new TimeSpan(0, 0, 4);
                var uri = string.Format(Uri.SourceHistory, sourceid);
                RequestHeaders headers = new RequestHeaders();
                headers.Add(ApiHeader, ApiKey);
                headers.Add("Content-Type", "application/xml");

                string xml = Serialize<HistoryReading[]>(hist);
                HttpContent content = HttpContent.Create(xml);
                var resp = client.Send(HttpMethod.Put, uri, headers, content);
                // A non-success status throws here, so the method returns true or throws, never
                // false.
                resp.EnsureStatusIsSuccessful();
            }
            return true;
        }

        /// <summary>
        /// Async version of AddHistory
        /// </summary>
        /// <param name="sourceid"></param>
        /// <param name="hist"></param>
        public void AddHistoryAsync(string sourceid, HistoryReading[] hist)
        {
            HttpClient client = new HttpClient(ServiceUri);
            // Same fire-and-forget pattern as UpdateSourceAsync: the client is disposed once the
            // send completes.
            client.SendCompleted += (sender, e) => client.Dispose();
            client.TransportSettings.ConnectionTimeout = new TimeSpan(0, 0, 4);
            client.TransportSettings.ReadWriteTimeout = new TimeSpan(0, 0, 4);
            string uri = string.Format(Uri.SourceHistory, sourceid);
            RequestHeaders headers = new RequestHeaders();
            headers.Add(ApiHeader, ApiKey);
            headers.Add("Content-Type", "application/xml");

            string xml = Serialize<HistoryReading[]>(hist);
            HttpContent content = HttpContent.Create(xml);

            var req = new HttpRequestMessage("PUT", uri);
            req.Content = content;
            req.Headers = headers;
            client.SendAsync(req);
        }

        /// <summary>
        /// Get the source's history
        /// </summary>
        /// <param name="sourceid"></param>
        /// <returns></returns>
        public HistoryReading[] GetHistory(string sourceid)
        {
            using (HttpClient client = new HttpClient(ServiceUri))
            {
                client.TransportSettings.ConnectionTimeout = new TimeSpan(0, 0, 4);
                client.TransportSettings.ReadWriteTimeout = new TimeSpan(0, 0, 4);
                string uri = string.Format(Uri.SourceHistory, sourceid);
                RequestHeaders headers = new RequestHeaders();
                headers.Add(ApiHeader, ApiKey);
                var resp = client.Send(HttpMethod.Get, uri, headers);

                return ReadAndDeserialize<HistoryReading[]>(resp);
            }
        }

        /// <summary>
        /// DEBUG - pass some xml 
        /// </summary>
        /// <param name="uri"></param>
        /// <param name="xml"></param>
        /// <returns></returns>
        public HttpResponseMessage PutXml(string uri, string xml) // public for debugging
        {
            // Stays null if anything inside the try throws, because the empty catch swallows every
            // exception.
            HttpResponseMessage resp = null;
            using (HttpClient client = new HttpClient(ServiceUri))
            {
                try
                {
                    client.TransportSettings.ConnectionTimeout = new TimeSpan(0, 0, 4);
                    client.TransportSettings.ReadWriteTimeout = new TimeSpan(0, 0, 4);
                    RequestHeaders headers = new RequestHeaders();
                    headers.Add(ApiHeader, ApiKey);
                    headers.Add("Content-Type", "application/xml");

                    HttpContent content = HttpContent.Create(xml);

                    // uri is resolved against ServiceUri, so it should be a relative path such as
                    // sources/. The response is returned without any status check.
                    resp = client.Send(HttpMethod.Put, uri, headers, content);
                }
                catch (Exception)
                {
                }
            }
            return resp;            
        }

        /// <summary>
        /// Deserializes content from the http response
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="resp"></param>
        /// <returns></returns>
        public T ReadAndDeserialize<T>(HttpResponseMessage resp)
        {
            // Throws for a non-success status before the body is read.
            var s = resp.EnsureStatusIsSuccessful().Content.ReadAsStream();
            if (s != null)
            {
                XmlTextReader r = new XmlTextReader(s);
                // A null resolver keeps the reader from fetching external DTDs or entities named
                // in the reply.
                r.XmlResolver = null;
                var ser = new XmlSerializer(typeof(T));
                // CanDeserialize checks the root element against the type, for example
                // ArrayOfSource for Source[]. A mismatch falls through to default(T), which is
                // null for these types.
                if (ser.CanDeserialize(r))
                {
                    return (T) ser.Deserialize(r);
                }
            }
            return default(T);
        }

        /// <summary>
        /// Serializes the ref'd object
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string Serialize<T>(object obj)
        {
            // T chooses the serializer and its root element, and obj is not checked against T at
            // compile time.
            var ser = new XmlSerializer(typeof(T));
            StringWriter sw = new StringWriter();

            var settings = new XmlWriterSettings();
            // Drops the XML declaration, so the string starts at the root element.
            settings.OmitXmlDeclaration = true;

            var ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding its
            // default xsi and xsd declarations to the root.
            ns.Add("", "");

            using (var writer = XmlWriter.Create(sw, settings))
            {
                // Disposing the writer flushes it before the StringWriter is read below.
                ser.Serialize(writer, obj, ns);
            }
            return sw.ToString();
        }

        /// <summary>
        /// Relative paths appended to ServiceUri; {0} takes a source id.
        /// </summary>
        internal class Uri
        {
            internal const string Login = "login/";
            internal const string AllSources = "sources/";
            internal const string Source = "sources/{0}";
            internal const string SourceHistory = "sources/{0}/history";
        }
    }
}
