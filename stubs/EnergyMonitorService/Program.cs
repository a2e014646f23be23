// Stand-in for the energy monitor REST service (www.energymonitor.example/API/Service.svc), which can't be had.
// Run it and set http_proxy=http://127.0.0.1:<port> for the client: it takes the proxy-style requests.
using System;
using System.Threading;

namespace EnergyMonitorService
{
    class Program
    {
        static void Main(string[] args)
        {
            var monitor = new EnergyMonitor(args.Length > 0 ? int.Parse(args[0]) : 8080);
            Console.WriteLine("Energy monitor stand-in listening on http://127.0.0.1:{0}/ (Ctrl+C stops it)", monitor.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
