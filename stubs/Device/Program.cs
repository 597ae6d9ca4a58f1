// Stand-in for the device: loads selteDor.dll, starts the activity marked MainLauncher and reads device commands.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;

namespace StandIn.DeviceHost
{
    /// <summary>
    /// device.exe [--offline] [path/to/selteDor.dll]: starts the app's launcher, prints the screen, then
    /// runs the commands read from standard input, one a line, printing each ("> ") and what it changed.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            var path = args.FirstOrDefault(a => !a.StartsWith("--")) ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "selteDor.dll");
            var app = Assembly.LoadFrom(Path.GetFullPath(path));
            Type[] types;
            try
            {
                types = app.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            var launcher = types.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>() != null && t.GetCustomAttribute<ActivityAttribute>().MainLauncher);
            if (launcher == null)
            {
                Console.Error.WriteLine("device: no activity with MainLauncher = true in " + path);
                return 1;
            }
            Device.AppAssembly = app;
            if (args.Contains("--offline"))
                Device.Online = false;
            Console.WriteLine(Commands.Run("start " + launcher.FullName));
            string line;
            while (!Device.Ended && (line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                    continue;
                Console.WriteLine("> " + line);
                Console.WriteLine(Commands.Run(line));
                if (line.Trim() == "quit")
                    break;
            }
            return 0;
        }
    }
}
