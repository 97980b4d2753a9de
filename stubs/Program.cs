// Starts the device and server stand-ins of this folder by name, for runs by hand (README):
//   mono stubs/bin/Debug/Stubs.exe <stand-in> [arguments]
// It runs until it is killed or its input ends.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Stubs
{
    public static class Program
    {
        private static readonly Dictionary<string, Func<string[], IDisposable>> StandIns = new Dictionary<string, Func<string[], IDisposable>>(StringComparer.OrdinalIgnoreCase)
        {
            { "engage-portal", a => new Engage.EngagePortal(a.Length > 0 ? a[0] : "http://127.0.0.1:8092/") },
            { "engage-gateway", Engage.EngageGateway.Start },
            { "engage-lock", Engage.EngageWifiLock.Run },
        };

        public static int Main(string[] args)
        {
            if (args.Length == 0 || !StandIns.TryGetValue(args[0], out var start))
            {
                Console.Error.WriteLine("Stand-ins: " + string.Join(", ", StandIns.Keys));
                return 1;
            }

            using (start(args.Skip(1).ToArray()))
            {
                Console.WriteLine(args[0] + " running");
                while (Console.In.ReadLine() != null)
                {
                }

                Thread.Sleep(Timeout.Infinite);
            }

            return 0;
        }
    }
}
