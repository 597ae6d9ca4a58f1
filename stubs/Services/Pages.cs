// Stand-in for the agency's plain HTTP services (weather API, payment gateway): each registers its host and path here.
namespace StandIn.Services
{
    static class Pages
    {
        public static void Register(Server server)
        {
            server.Serve("api.weather.example/v1/forecast", new WeatherApi(server).Forecast);
            server.Serve("payments.example/csPayment.aspx", Gateway.Payment);
            server.Serve("payments.example/CSReceipt.aspx", Gateway.Receipt);
        }
    }
}
