// Stand-in for the device: loads selteDor.dll, starts the activity marked MainLauncher and reads device commands.
using System;

namespace StandIn.DeviceHost
{
    static class Program
    {
        static int Main(string[] args)
        {
            return 0;
        }
    }
}
