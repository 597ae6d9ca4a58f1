using System.Net;
using System.Net.Sockets;
using StandIn;
using StandIn.Services;
using Xunit;

// The app keeps its state in statics, and the device has one UI thread: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace selteDor.Tests
{
    /// <summary>Starts the servers' stand-in once, and the app on the device from its launcher for each test.</summary>
    static class App
    {
        static Server server;

        public static Server Server
        {
            get
            {
                if (server == null)
                {
                    var l = new TcpListener(IPAddress.Loopback, 0);
                    l.Start();
                    var port = ((IPEndPoint)l.LocalEndpoint).Port;
                    l.Stop();
                    server = Server.Start(port);
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                }
                return server;
            }
        }

        /// <summary>Starts the app from its launcher and returns the screen.</summary>
        public static string Start(bool online = true)
        {
            var s = Server;
            Device.Reset();
            Device.Online = online;
            Device.Start(typeof(selteDor.Activities.HomePageStarter));
            return Screen.Render();
        }

        /// <summary>One device command, as the device exe runs it; returns what changed.</summary>
        public static string Do(string command)
        {
            return Commands.Run(command);
        }
    }
}
