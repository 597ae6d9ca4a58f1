// Stand-in for the agency's servers: `services.exe PORT` serves them on this machine until it is killed.
using System;
using System.Threading;

namespace StandIn.Services
{
    static class Program
    {
        static void Main(string[] args)
        {
            var server = Server.Start(args.Length > 0 ? int.Parse(args[0]) : 8089);
            Console.WriteLine("services listening on port " + server.Port);
            Console.WriteLine("outbox: " + server.Outbox);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
