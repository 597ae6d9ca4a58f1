// Stand-in for the weather API the agency's settings name (weatherApiUrl): current conditions and a forecast a day in JSON.
using System;
using System.Globalization;
using System.Linq;
using System.Net;

namespace StandIn.Services
{
    /// <summary>
    /// GET ?key=K&amp;q=city,country&amp;num_of_days=N&amp;format=json. Answers data.current_condition[0] and one
    /// data.weather entry a day from weather-now.txt and weather-days.txt (all values as strings), data.error[0].msg
    /// for a city it does not know, and 403 for a key other than the settings' weatherApiKey.
    /// </summary>
    class WeatherApi
    {
        readonly Server server;

        public WeatherApi(Server server)
        {
            this.server = server;
        }

        static string Json(string value)
        {
            return "\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        static string Error(string message)
        {
            return "{\"data\":{\"error\":[{\"msg\":" + Json(message) + "}]}}";
        }

        static string F(string celsius)
        {
            return Math.Round(int.Parse(celsius) * 9 / 5.0 + 32).ToString(CultureInfo.InvariantCulture);
        }

        static string Miles(string kmph)
        {
            return Math.Round(int.Parse(kmph) / 1.609344).ToString(CultureInfo.InvariantCulture);
        }

        static string Icon(string code)
        {
            return "[{\"value\":" + Json("http://icons.weather.example/wsymbol_" + code + ".png") + "}]";
        }

        public Server.Page Forecast(HttpListenerRequest request, string body)
        {
            var page = new Server.Page { ContentType = "application/json; charset=utf-8" };
            if (request.QueryString["key"] != server.Setting("weatherApiKey"))
            {
                page.Status = 403;
                page.Body = Error("API key is invalid.");
                return page;
            }
            var q = (request.QueryString["q"] ?? "").Split(',').Select(s => s.Trim()).ToArray();
            int days;
            int.TryParse(request.QueryString["num_of_days"], out days);
            Func<string[], bool> place = r => q.Length == 2 && string.Equals(r[0], q[0], StringComparison.OrdinalIgnoreCase)
                && string.Equals(r[1], q[1], StringComparison.OrdinalIgnoreCase);
            var now = server.Rows("weather-now.txt").FirstOrDefault(place);
            if (now == null)
            {
                page.Body = Error("Unable to find any matching weather location to the query submitted!");
                return page;
            }
            var current = "{\"temp_C\":" + Json(now[4]) + ",\"temp_F\":" + Json(F(now[4])) + ",\"weatherIconUrl\":" + Icon(now[2])
                + ",\"windspeedMiles\":" + Json(Miles(now[5])) + ",\"windspeedKmph\":" + Json(now[5]) + ",\"winddir16Point\":" + Json(now[6])
                + ",\"weatherDesc\":[{\"value\":" + Json(now[3]) + "}],\"humidity\":" + Json(now[7]) + "}";
            var weather = server.Rows("weather-days.txt").Where(r => place(r) && int.Parse(r[2]) <= days).Select(r =>
                "{\"date\":" + Json(DateTime.Today.AddDays(int.Parse(r[2]) - 1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))
                + ",\"tempMaxC\":" + Json(r[5]) + ",\"tempMaxF\":" + Json(F(r[5])) + ",\"tempMinC\":" + Json(r[6]) + ",\"tempMinF\":" + Json(F(r[6]))
                + ",\"weatherIconUrl\":" + Icon(r[3]) + ",\"windspeedMiles\":" + Json(Miles(r[7])) + ",\"windspeedKmph\":" + Json(r[7])
                + ",\"winddirection\":" + Json(r[8]) + ",\"weatherDesc\":[{\"value\":" + Json(r[4]) + "}]}");
            page.Body = "{\"data\":{\"current_condition\":[" + current + "],\"weather\":[" + string.Join(",", weather) + "]}}";
            return page;
        }
    }
}
