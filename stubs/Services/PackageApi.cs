// Stand-in for the agency's servers: the PackageApi operations, working on the data files and the stored state.
using System;
using System.Linq;
using selteDor.PackageService;

namespace StandIn.Services
{
    public class PackageApi
    {
        readonly Server server;

        public PackageApi(Server server)
        {
            this.server = server;
        }

        /// <summary>PackageThemes.txt: theme id, name, and the deal ids of its packages (comma-separated), tab-separated.</summary>
        string[][] Themes()
        {
            return server.Rows("PackageThemes.txt");
        }

        HolidayPackage[] Packages()
        {
            return server.Load<HolidayPackage[]>("Packages.xml", "http://tempuri.org/");
        }

        /// <summary>True when the request carries the agency's account code.</summary>
        bool KnownAgency(AuthenticationData credentials)
        {
            return credentials != null && server.KnownAgency(credentials.AccountCode, null);
        }

        /// <summary>Each theme as a package with the theme's id and name.</summary>
        public HolidayPackage[] GetPackageTheme()
        {
            return Themes().Select(t => new HolidayPackage { DealId = int.Parse(t[0]), DealName = t[1] }).ToArray();
        }

        /// <summary>The theme's packages, with the fields of a list row.</summary>
        public HolidayPackage[] GetAllPackacgeByThemeId(GetPackageWithThemeIdRequest request)
        {
            if (!KnownAgency(request.Credentials))
                throw new InvalidOperationException("Invalid agency.");
            var theme = Themes().FirstOrDefault(t => int.Parse(t[0]) == request.ThemeId);
            var ids = theme == null ? new string[0] : theme[2].Split(',');
            return Packages().Where(p => ids.Contains(p.DealId.ToString())).Select(p => new HolidayPackage
            {
                DealId = p.DealId, DealName = p.DealName, Description = p.Description, City = p.City, Country = p.Country,
                Nights = p.Nights, PackageCost = p.PackageCost, Inclusions = p.Inclusions, MainImagePath = p.MainImagePath
            }).ToArray();
        }

        public HolidayPackage GetDetailedPackage(GetDetailedPackageRequest request)
        {
            if (!KnownAgency(request.Credentials))
                throw new InvalidOperationException("Invalid agency.");
            var package = Packages().FirstOrDefault(p => p.DealId == request.DealId);
            if (package == null)
                throw new InvalidOperationException("No package " + request.DealId + ".");
            return package;
        }

        /// <summary>Mails the query to the address given; status "2" is sent.</summary>
        public SendQueryResponse SendQueryRequest(SendQueryRequest request)
        {
            if (!KnownAgency(request.Credentials))
                return new SendQueryResponse { Status = new Status { StatusCode = "3", Description = "Invalid agency." } };
            server.Mail(request.ToEmailId, request.Subject, request.Message);
            return new SendQueryResponse { Status = new Status { StatusCode = "2", Description = "Query sent." } };
        }
    }
}
