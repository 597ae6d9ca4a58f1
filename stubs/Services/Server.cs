// Stand-in for the agency's servers on loopback: an HttpListener that the app reaches through the http_proxy setting
// (or WebRequest.DefaultWebProxy in tests). Requests are routed by the path of each client's Url.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

namespace StandIn.Services
{
    public class Server
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, SoapService> soap = new Dictionary<string, SoapService>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Func<HttpListenerRequest, string, Page>> pages = new Dictionary<string, Func<HttpListenerRequest, string, Page>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>A plain HTTP answer: status, content type, body, and the redirect target when Status is a 3xx.</summary>
        public class Page
        {
            public int Status = 200;
            public string ContentType = "text/html; charset=utf-8";
            public string Body = "";
            public string Location;
        }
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
            s.Route(new selteDor.BeltaraHotelService.HotelBookingAPI().Url, typeof(selteDor.BeltaraHotelService.HotelBookingAPI), new HotelApi(s));
            s.Route(new selteDor.PackageService.Service().Url, typeof(selteDor.PackageService.Service), new PackageApi(s));
            s.Route(new selteDor.FlightTrackerService.FlightHistoryGetRecordsSOAPBinding().Url, typeof(selteDor.FlightTrackerService.FlightHistoryGetRecordsSOAPBinding), new FlightStatusApi(s));
            s.Route(new selteDor.FlightTrackerAirlineService.AirlineGetAirlinesSOAPBinding().Url, typeof(selteDor.FlightTrackerAirlineService.AirlineGetAirlinesSOAPBinding), new FlightStatusApi(s));
            Pages.Register(s);
            s.listener.Prefixes.Add("http://*:" + port + "/");
            s.listener.Start();
            new Thread(s.Loop) { IsBackground = true }.Start();
            return s;
        }

        void Route(string url, Type client, object handler)
        {
            soap[new Uri(url).AbsolutePath] = new SoapService(client, handler);
        }

        /// <summary>Serves plain HTTP requests to host + path (e.g. "api.weather.example/v1/forecast") with handler(request, body).</summary>
        public void Serve(string hostAndPath, Func<HttpListenerRequest, string, Page> handler)
        {
            pages[hostAndPath] = handler;
        }

        public void Stop()
        {
            listener.Close();
        }

        /// <summary>The tab-separated rows of a data file, without its blank and '#' comment lines.</summary>
        public string[][] Rows(string file)
        {
            return File.ReadAllLines(Path.Combine(DataDir, file)).Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split('\t')).ToArray();
        }

        /// <summary>A data file in XML, read with the serializer of the app's own type in the service's namespace.</summary>
        public T Load<T>(string file, string ns)
        {
            using (var r = File.OpenRead(Path.Combine(DataDir, file)))
                return (T)new XmlSerializer(typeof(T), ns).Deserialize(r);
        }

        /// <summary>A setting of the agency's OtherSetting string ("name=value##...") in MobileSetting.xml.</summary>
        public string Setting(string name)
        {
            return Load<selteDor.LorraLor.WSMobileSetting>("MobileSetting.xml", "http://192.168.0.170/TT/BookingAPI").OtherSetting
                .Split(new[] { "##" }, StringSplitOptions.None).First(s => s.StartsWith(name + "=")).Substring(name.Length + 1);
        }

        /// <summary>True when a call names the agency of the data (agency.txt: account code, site name), by account code or by site name.</summary>
        public bool KnownAgency(string accountCode, string siteName)
        {
            var agency = File.ReadAllLines(Path.Combine(DataDir, "agency.txt"));
            return accountCode != null ? accountCode == agency[0] : siteName == agency[1];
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
                var url = new Uri(c.Request.RawUrl.StartsWith("http") ? c.Request.RawUrl : "http://" + c.Request.Headers["Host"] + c.Request.RawUrl);
                var path = url.AbsolutePath;
                string answer;
                int status = 200;
                string type = "text/xml; charset=utf-8";
                if (soap.TryGetValue(path, out var service) && c.Request.Headers["SOAPAction"] != null)
                {
                    answer = service.Handle(c.Request.Headers["SOAPAction"], body);
                    if (answer.Contains("<soap:Fault>")) status = 500;
                }
                else if (pages.TryGetValue(url.Host + path, out var page))
                {
                    var p = page(c.Request, body);
                    status = p.Status;
                    type = p.ContentType;
                    answer = p.Body;
                    if (p.Location != null) c.Response.RedirectLocation = p.Location;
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
