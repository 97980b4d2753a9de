// Starts the device and server stand-ins of this folder by name, for runs by hand (README):
//   mono stubs/bin/Debug/Stubs.exe <stand-in> [arguments]
// It runs until it is killed or its input ends; a stand-in that takes input gets each line of it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;

namespace Stubs
{
    public static class Program
    {
        private static readonly Dictionary<string, Func<string[], IDisposable>> StandIns = new Dictionary<string, Func<string[], IDisposable>>(StringComparer.OrdinalIgnoreCase)
        {
            // isonas-reader <address> <port> <MAC, 12 hex digits> [encryption key]
            { "isonas-reader", a => new IsonasReader(IPAddress.Parse(a[0]), int.Parse(a[1]), a[2], true, a.Length > 3 ? a[3] : null) { Log = Console.Out } },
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

            using (var standIn = start(args.Skip(1).ToArray()))
            {
                Console.WriteLine(args[0] + " running");
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    // A stand-in that takes input gets each line.
                    (standIn as IObserver<string>)?.OnNext(line);
                }

                Thread.Sleep(Timeout.Infinite);
            }

            return 0;
        }
    }
}
