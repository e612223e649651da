/*
 * Base fixture for client tests. Before each test it points the host at a fresh temporary folder,
 * starts the host on a free loopback port, sets ANALYTICS_BASE_ADDRESS to the host's address and
 * builds a new AnalyticsDomainContext. Dispose stops the host and deletes the folder. Execute and
 * AddCounter write rows straight into that test's database file over SQLite, without going through
 * the context.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.DomainServices.Hosting;
using Infragistics.Soa.Endpoint.services;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Client.Tests
{
    /// <summary>
    /// Starts the back end on a free loopback port over an empty database of the test's own, and
    /// points the client's base-address setting at it.
    /// </summary>
    public abstract class BackEndTest : IDisposable
    {
        private readonly string directory = Path.Combine(Path.GetTempPath(), "analytics-" + Guid.NewGuid().ToString("N"));

        private readonly DomainServiceHost host;

        protected BackEndTest()
        {
            // Set before the host is created, so that the host uses this test's folder.
            DomainServiceHost.UseDataDirectory(this.directory);
            // Port 0 lets the system pick a free port, and the probe is stopped at once so that
            // the host can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            this.host = new DomainServiceHost(port);
            this.host.Start();
            // Set before the context is built, so that the context reaches this test's host.
            Environment.SetEnvironmentVariable("ANALYTICS_BASE_ADDRESS", this.host.BaseAddress);
            this.Context = new AnalyticsDomainContext();
        }

        protected AnalyticsDomainContext Context { get; private set; }

        protected void Execute(string sql, params object[] values)
        {
            using (var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = Path.Combine(this.directory, DomainServiceHost.DatabaseFile) }.ToString()))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                // The values bind in order to @p0, @p1 and so on, matching the placeholders in the
                // SQL.
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                command.ExecuteNonQuery();
            }
        }

        protected void AddCounter(int r, string p, string param, string time, string specific = null)
        {
            // specific defaults to null, which is stored as NULL in SpecificEventValue.
            Execute("INSERT INTO vCounters (r_id, p_id, ParamValue, SpecificEventValue, EventTime) VALUES (@p0, @p1, @p2, @p3, @p4)", r, p, param, specific, time);
        }

        public void Dispose()
        {
            // The host is disposed before the folder and its database file are deleted.
            this.host.Dispose();
            Directory.Delete(this.directory, true);
        }
    }
}
