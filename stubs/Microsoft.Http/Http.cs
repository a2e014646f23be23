// Stand-in for Microsoft.Http, the client of the WCF REST Starter Kit, which no package registry serves.
// It holds only the members MeterApi's Service.cs calls and hands the work on to System.Net.Http,
// so the requests follow System.Net.Http's proxy setting (http_proxy, HttpClient.DefaultProxy).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using Microsoft.Http.Headers;

namespace Microsoft.Http
{
    public enum HttpMethod { Get, Put }

    public class TransportSettings
    {
        public TimeSpan ConnectionTimeout { get; set; }
        public TimeSpan ReadWriteTimeout { get; set; }
    }

    public class HttpClient : IDisposable
    {
        private readonly string baseAddress;
        private System.Net.Http.HttpClient client;

        public HttpClient(string baseAddress)
        {
            this.baseAddress = baseAddress;
            TransportSettings = new TransportSettings();
        }

        public TransportSettings TransportSettings { get; private set; }

        public HttpResponseMessage Send(HttpMethod method, string uri, RequestHeaders headers)
        {
            return Send(method, uri, headers, null);
        }

        public HttpResponseMessage Send(HttpMethod method, string uri, RequestHeaders headers, HttpContent content)
        {
            var req = new HttpRequestMessage(method.ToString().ToUpperInvariant(), uri);
            req.Headers = headers;
            req.Content = content;
            return new HttpResponseMessage(Inner().Send(req.ToSystem()));
        }

        // Raised when a SendAsync is done, whether it succeeded or not
        public event EventHandler SendCompleted;

        // Fire and forget: the caller neither waits for nor reads the answer
        public void SendAsync(HttpRequestMessage request)
        {
            Inner().SendAsync(request.ToSystem()).ContinueWith(t => SendCompleted?.Invoke(this, EventArgs.Empty));
        }

        // Ends the requests still being sent
        public void Dispose()
        {
            if (client != null)
                client.Dispose();
        }

        private System.Net.Http.HttpClient Inner()
        {
            if (client == null)
            {
                var handler = new SocketsHttpHandler { ConnectTimeout = TransportSettings.ConnectionTimeout };
                client = new System.Net.Http.HttpClient(handler) { BaseAddress = new Uri(baseAddress), Timeout = TransportSettings.ReadWriteTimeout };
            }
            return client;
        }
    }

    public class HttpRequestMessage
    {
        private readonly string method;
        private readonly string uri;

        public HttpRequestMessage(string method, string uri)
        {
            this.method = method;
            this.uri = uri;
        }

        public HttpContent Content { get; set; }
        public RequestHeaders Headers { get; set; }

        internal System.Net.Http.HttpRequestMessage ToSystem()
        {
            var msg = new System.Net.Http.HttpRequestMessage(new System.Net.Http.HttpMethod(method), uri);
            msg.Content = Content == null ? null : Content.content;
            foreach (var h in Headers.items)
            {
                // Content-Type and the like belong to the content in System.Net.Http
                if (!msg.Headers.TryAddWithoutValidation(h.Key, h.Value) && msg.Content != null)
                {
                    msg.Content.Headers.Remove(h.Key);
                    msg.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                }
            }
            return msg;
        }
    }

    public class HttpResponseMessage
    {
        private readonly System.Net.Http.HttpResponseMessage response;

        internal HttpResponseMessage(System.Net.Http.HttpResponseMessage response)
        {
            this.response = response;
            Content = new HttpContent(response.Content);
        }

        public HttpContent Content { get; private set; }

        public HttpResponseMessage EnsureStatusIsSuccessful()
        {
            response.EnsureSuccessStatusCode();
            return this;
        }
    }

    public class HttpContent
    {
        internal readonly System.Net.Http.HttpContent content;

        internal HttpContent(System.Net.Http.HttpContent content)
        {
            this.content = content;
        }

        public static HttpContent Create(string text)
        {
            return new HttpContent(new StringContent(text));
        }

        public Stream ReadAsStream()
        {
            return content.ReadAsStream();
        }
    }
}

namespace Microsoft.Http.Headers
{
    public class RequestHeaders
    {
        internal readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

        public void Add(string name, string value)
        {
            items.Add(new KeyValuePair<string, string>(name, value));
        }
    }
}
