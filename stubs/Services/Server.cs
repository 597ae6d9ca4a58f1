// Stand-in for the agency's servers on loopback: an HttpListener that the app reaches through the http_proxy setting
// (or WebRequest.DefaultWebProxy in tests). Requests are routed by the path of each client's Url.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace StandIn.Services
{
    public class Server
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, SoapService> soap = new Dictionary<string, SoapService>(StringComparer.OrdinalIgnoreCase);
        public int Port { get; private set; }
        public string DataDir { get; private set; }
        /// <summary>The file that the e-mails the servers send are appended to.</summary>
        public string Outbox { get; private set; }

        public static Server Start(int port)
        {
            var s = new Server();
            s.Port = port;
            s.DataDir = Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "data");
            s.Outbox = Path.Combine(Path.GetTempPath(), "selteDor-outbox-" + port + ".txt");
            File.WriteAllText(s.Outbox, "");
            s.Route(new selteDor.LorraLor.BookingAPI().Url, typeof(selteDor.LorraLor.BookingAPI), new BookingApi(s));
            s.listener.Prefixes.Add("http://*:" + port + "/");
            s.listener.Start();
            new Thread(s.Loop) { IsBackground = true }.Start();
            return s;
        }

        void Route(string url, Type client, object handler)
        {
            soap[new Uri(url).AbsolutePath] = new SoapService(client, handler);
        }

        public void Stop()
        {
            listener.Close();
        }

        /// <summary>Appends one e-mail to the outbox.</summary>
        public void Mail(string to, string subject, string body)
        {
            lock (this)
                File.AppendAllText(Outbox, "To: " + to + "\nSubject: " + subject + "\n\n" + body + "\n.\n");
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(c));
            }
        }

        void Serve(HttpListenerContext c)
        {
            try
            {
                string body;
                using (var r = new StreamReader(c.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
                var path = new Uri(c.Request.RawUrl.StartsWith("http") ? c.Request.RawUrl : "http://x" + c.Request.RawUrl).AbsolutePath;
                string answer;
                int status = 200;
                string type = "text/xml; charset=utf-8";
                if (soap.TryGetValue(path, out var service) && c.Request.Headers["SOAPAction"] != null)
                {
                    answer = service.Handle(c.Request.Headers["SOAPAction"], body);
                    if (answer.Contains("<soap:Fault>")) status = 500;
                }
                else
                {
                    status = 404;
                    type = "text/plain";
                    answer = "Not found: " + path;
                }
                var bytes = Encoding.UTF8.GetBytes(answer);
                c.Response.StatusCode = status;
                c.Response.ContentType = type;
                c.Response.ContentLength64 = bytes.Length;
                c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                c.Response.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                try { c.Response.StatusCode = 500; c.Response.Close(); } catch (Exception) { }
            }
        }
    }
}
