/*
 * Exercises the host over HTTP. The host starts on a free loopback port, a query runs by URL and a
 * change set is posted to SubmitChanges. The test also checks how a bad argument and an empty
 * result are answered.
 */
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.ServiceModel.DomainServices.Hosting;
using System.Text;
using System.Text.Json;
using Xunit;

namespace Endpoint.Tests
{
    [Trait("Requires", "SQLite")]
    public class DomainServiceHostTests : DatabaseTest
    {
        public static int FreePort()
        {
            // Port 0 lets the system pick a free port, and the probe is stopped so that the host
            // can take it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void ServesQueriesAndSubmitChangesOverHttp()
        {
            Add(Counter(1, "rs", "poll1", Day1), Counter(2, "rs", "poll1", Day2), Counter(3, "rs", "poll2", Day3));

            using (var host = new DomainServiceHost(FreePort()))
            using (var http = new HttpClient())
            {
                host.Start();
                // The service path is the type's full name with dots turned into dashes, followed
                // by .svc/.
                string service = host.BaseAddress + "Infragistics-Soa-Endpoint-services-AnalyticsDomainService.svc/";

                // Arguments go in the query string in round-trip date format. Only the Day1 and
                // Day2 poll1 rows fall in range, giving one result keyed 100001 with 2 hits.
                string json = http.GetStringAsync(service + "GetCounterAggregatesForDate?pID=rs&fromDt=2026-01-01T10:00:00.0000000&toDt=2026-01-02T10:00:00.0000000").Result;
                JsonElement first = Assert.Single(JsonDocument.Parse(json).RootElement.GetProperty("RootResults").EnumerateArray());
                Assert.Equal(100001, first.GetProperty("PrimaryKey").GetInt32());
                Assert.Equal(2, first.GetProperty("HitCount").GetInt32());
                Assert.Equal("poll1", first.GetProperty("EventValue").GetString());

                // A change set is a JSON array whose entries carry an Id, the entity type name and
                // the entity's values.
                var changeSet = new StringContent("[{\"Id\":0,\"EntityType\":\"CounterAggregate\",\"Entity\":{\"PrimaryKey\":1,\"HitCount\":5,\"Selected\":true}}]", Encoding.UTF8, "application/json");
                Assert.Equal(HttpStatusCode.OK, http.PostAsync(service + "SubmitChanges", changeSet).Result.StatusCode);

                // A fromDt that can't be parsed as a date is answered with status 500.
                HttpResponseMessage failed = http.GetAsync(service + "GetCounterAggregatesForDate?pID=rs&fromDt=never").Result;
                Assert.Equal(HttpStatusCode.InternalServerError, failed.StatusCode);
                // No QueryParams rows were seeded, so the body is an empty RootResults array with
                // TotalCount 0.
                Assert.Equal("{\"RootResults\":[],\"TotalCount\":0}", http.GetStringAsync(service + "GetQueryParams").Result);
            }
        }
    }
}
