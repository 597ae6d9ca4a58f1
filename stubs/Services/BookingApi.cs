// Stand-in for the agency's booking service (BookingAPI): each operation works on the data files and the stored state.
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
            return server.Load<T>(file, "http://192.168.0.170/TT/BookingAPI");
        }

        /// <summary>True when the call's header names the agency of the data, by account code or by site name.</summary>
        bool KnownAgency()
        {
            var h = SoapService.Header as AuthenticationData;
            return h != null && server.KnownAgency(h.AccountCode, h.SiteName);
        }

        public WSMobileSetting GetMobileSetting()
        {
            if (!KnownAgency())
                return new WSMobileSetting { Status = new WSStatus { StatusCode = "02", Description = "Invalid agency." } };
            return Load<WSMobileSetting>("MobileSetting.xml");
        }
    }
}
