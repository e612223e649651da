// Starts the web host (a stand-in for the web server) on loopback. Settings, from the environment:
// ANALYTICS_PORT (default 5080) and ANALYTICS_DATA_DIR, the folder of ServiceAnalytics.db (default
// the current folder); the database is created from the schema script when it is absent.
using System;
using System.IO;
using System.Threading;
using System.ServiceModel.DomainServices.Hosting;

string dataDirectory = Path.GetFullPath(Environment.GetEnvironmentVariable("ANALYTICS_DATA_DIR") ?? ".");
int port = int.Parse(Environment.GetEnvironmentVariable("ANALYTICS_PORT") ?? "5080");

DomainServiceHost.UseDataDirectory(dataDirectory);
using (var host = new DomainServiceHost(port))
{
    host.Start();
    foreach (Type service in host.Services.Values)
    {
        Console.WriteLine("Serving {0} at {1}{2}.svc/", service.FullName, host.BaseAddress, service.FullName.Replace('.', '-'));
    }
    Console.WriteLine("Database: {0}", Path.Combine(dataDirectory, DomainServiceHost.DatabaseFile));
    Thread.Sleep(Timeout.Infinite);
}
