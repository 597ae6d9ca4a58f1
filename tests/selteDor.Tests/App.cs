using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Android.Views;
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

        /// <summary>Every view of the current screen's content, for fields and boxes made in code without ids.</summary>
        public static IEnumerable<View> Views()
        {
            return All(Device.Current.Window.ContentView);
        }

        static IEnumerable<View> All(View view)
        {
            var group = view as ViewGroup;
            return new[] { view }.Concat(group == null ? new View[0] : group.Children.SelectMany(All));
        }

        /// <summary>A device command with the payment gateway answering paid, which only a test may make it do.</summary>
        public static string Paid(string command)
        {
            Gateway.AnswerPaid = true;
            try
            {
                return Do(command);
            }
            finally
            {
                Gateway.AnswerPaid = false;
            }
        }

        /// <summary>A device command with the servers out of reach (a proxy that nothing answers).</summary>
        public static string OutOfReach(string command)
        {
            var proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            try
            {
                return Do(command);
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        /// <summary>One device command, as the device exe runs it; returns what changed.</summary>
        public static string Do(string command)
        {
            return Commands.Run(command);
        }
    }
}
