/*
 * Base fixture for endpoint tests. Its constructor points the host's data directory at a fresh
 * temporary folder, and Dispose deletes that folder. Add saves entities through
 * ServiceAnalyticsEntities, and Counter builds vCounter rows. Day1 to Day3 are the same hour on
 * three days in a row.
 */
using System;
using System.IO;
using System.ServiceModel.DomainServices.Hosting;
using Infragistics.Soa.Endpoint.models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Endpoint.Tests
{
    /// <summary>
    /// Gives each test an empty database of its own, made as the host makes it, that the
    /// configured ServiceAnalyticsEntities connection string points at.
    /// </summary>
    public abstract class DatabaseTest : IDisposable
    {
        protected static readonly DateTime Day1 = new DateTime(2026, 1, 1, 10, 0, 0);
        protected static readonly DateTime Day2 = Day1.AddDays(1);
        protected static readonly DateTime Day3 = Day1.AddDays(2);

        private readonly string directory = Path.Combine(Path.GetTempPath(), "analytics-" + Guid.NewGuid().ToString("N"));

        protected DatabaseTest()
        {
            DomainServiceHost.UseDataDirectory(this.directory);
        }

        protected static void Add(params object[] entities)
        {
            using (var context = new ServiceAnalyticsEntities())
            {
                foreach (object entity in entities)
                {
                    // The entity set name is the type name plus 's', for example QueryParam into
                    // QueryParams and vCounter into vCounters.
                    context.AddObject(entity.GetType().Name + "s", entity);
                }
                // All the passed entities are saved by one SaveChanges, so a RawReport and the
                // ParsedReports that refer to it can be passed together.
                context.SaveChanges();
            }
        }

        protected static vCounter Counter(int r, string p, string param, DateTime time, string name = null, string value = null, string specific = null)
        {
            // Event fields default to null, which the 'rs' tests rely on.
            return new vCounter { r_id = r, p_id = p, ParamValue = param, EventTime = time, EventName = name, EventValue = value, SpecificEventValue = specific };
        }

        public void Dispose()
        {
            Directory.Delete(this.directory, true);
        }
    }
}
