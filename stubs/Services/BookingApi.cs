// Stand-in for the agency's booking service (BookingAPI): each operation works on the data files and the stored state.
using System;
using System.IO;
using System.Xml.Serialization;
using selteDor.LorraLor;

namespace StandIn.Services
{
    public partial class BookingApi
    {
        readonly Server server;

        public BookingApi(Server server)
        {
            this.server = server;
        }

        T Load<T>(string file)
        {
            using (var r = File.OpenRead(Path.Combine(server.DataDir, file)))
                return (T)new XmlSerializer(typeof(T), "http://192.168.0.170/TT/BookingAPI").Deserialize(r);
        }

        /// <summary>True when the call's header names the agency of the data, by account code or by site name.</summary>
        bool KnownAgency()
        {
            var h = SoapService.Header as AuthenticationData;
            var agency = File.ReadAllLines(Path.Combine(server.DataDir, "agency.txt"));
            return h != null && (h.AccountCode != null ? h.AccountCode == agency[0] : h.SiteName == agency[1]);
        }

        public WSMobileSetting GetMobileSetting()
        {
            if (!KnownAgency())
                return new WSMobileSetting { Status = new WSStatus { StatusCode = "02", Description = "Invalid agency." } };
            return Load<WSMobileSetting>("MobileSetting.xml");
        }
    }
}
