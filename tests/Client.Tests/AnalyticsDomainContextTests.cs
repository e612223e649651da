/*
 * Drives the client-side AnalyticsDomainContext against a live back end started by BackEndTest.
 * Each test seeds rows with raw SQL, loads one query through the context and checks the entity
 * sets that the load fills. Further tests check three more things: a repeated load keeps one
 * entity per identity, an edit to a CounterAggregate marks it changed until SubmitChanges accepts
 * it, and loaded ChartPoint entities refuse edits. Every test gets its own empty database and port
 * from the base-class constructor, so it sees only the rows it seeds.
 */
using System;
using System.Linq;
using Infragistics.Soa.Endpoint.models;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The trait labels these tests as needing SQLite, so a test run can select or skip them by
    /// that label.
    /// </summary>
    [Trait("Requires", "SQLite")]
    public class AnalyticsDomainContextTests : BackEndTest
    {
        [Fact]
        public void GetQueryParamsQueryFillsQueryParams()
        {
            Execute("INSERT INTO QueryParams (p_id, title) VALUES ('n', 'Navigation'), ('rs', 'Polls')");

            Context.Load(Context.GetQueryParamsQuery());

            // The set's order isn't asserted, so titles are compared after sorting by p_id; 'n'
            // sorts before 'rs'.
            Assert.Equal(new[] { "Navigation", "Polls" }, Context.QueryParams.OrderBy(q => q.p_id).Select(q => q.title));
            // Entities that arrive from a load start unchanged; only local edits set HasChanges.
            Assert.All(Context.QueryParams, q => Assert.False(q.HasChanges));
        }

        [Fact]
        public void GetParsedReportsQueryFillsParsedReports()
        {
            // Gives the parsed row's r_id of 1 a matching RawReports row.
            Execute("INSERT INTO RawReports (r_id, qString) VALUES (1, '?n=Home')");
            Execute("INSERT INTO ParsedReports (hit_id, r_id, p_id, p_value, hit_time) VALUES (5, 1, 'n', 'Home', '2026-01-01 10:00:00')");

            Context.Load(Context.GetParsedReportsQuery());

            ParsedReport report = Assert.Single(Context.ParsedReports);
            Assert.Equal(5, report.hit_id);
            Assert.Equal(1, report.r_id);
            // The text '2026-01-01 10:00:00' stored in SQLite comes back as the equal DateTime
            // built here.
            Assert.Equal(new DateTime(2026, 1, 1, 10, 0, 0), report.hit_time);
        }

        [Fact]
        public void GetCounterAggregatesQueryFillsCounterAggregates()
        {
            AddCounter(1, "rs", "poll1", "2026-01-01 10:00:00");
            AddCounter(2, "rs", "poll1", "2026-01-02 10:00:00");
            AddCounter(3, "rs", "poll2", "2026-01-02 10:00:00");

            Context.Load(Context.GetCounterAggregatesQuery("rs"));

            // poll1 has two hits and poll2 one, so poll1 comes first with key 1; each expected
            // string is PrimaryKey, EventValue and HitCount joined by spaces.
            Assert.Equal(new[] { "1 poll1 2", "2 poll2 1" }, Context.CounterAggregates.Select(a => a.PrimaryKey + " " + a.EventValue + " " + a.HitCount));
        }

        [Fact]
        public void GetCounterAggregatesForDateQueryFillsCounterAggregates()
        {
            AddCounter(1, "rs", "poll1", "2026-01-01 10:00:00");
            AddCounter(2, "rs", "poll2", "2026-01-05 10:00:00");

            Context.Load(Context.GetCounterAggregatesForDateQuery("rs", new DateTime(2026, 1, 1), new DateTime(2026, 1, 2)));

            CounterAggregate aggregate = Assert.Single(Context.CounterAggregates);
            // Only the 1 January row falls in the range, and its key is 100001 rather than 1,
            // because date-ranged 'rs' aggregates are numbered from 100001.
            Assert.Equal(100001, aggregate.PrimaryKey);
            Assert.Equal("poll1", aggregate.EventValue);
        }

        [Fact]
        public void GetChartDataQueryFillsChartPoints()
        {
            // These rows get an empty SpecificEventValue, the value the endpoint tests show being
            // matched for 'n' when the specific argument is null.
            AddCounter(1, "n", "Home", "2026-01-01 10:00:00", "");
            AddCounter(2, "n", "Home", "2026-01-02 10:00:00", "");
            AddCounter(3, "n", "Home", "2026-01-02 10:00:00", "");

            Context.Load(Context.GetChartDataQuery("n", "Home", null));

            // Points come busiest first: 2 January with two hits, then 1 January with one.
            Assert.Equal(new DateTime?[] { new DateTime(2026, 1, 2, 10, 0, 0), new DateTime(2026, 1, 1, 10, 0, 0) }, Context.ChartPoints.Select(p => p.EventTime));
            Assert.Equal(new[] { 2, 1 }, Context.ChartPoints.Select(p => p.HitCount));
        }

        [Fact]
        public void GetChartDataForDateQueryFillsChartPoints()
        {
            AddCounter(1, "rs", "poll1", "2026-01-01 10:00:00");
            AddCounter(2, "rs", "poll1", "2026-01-09 10:00:00");

            // The range from 1 to 2 January leaves out the 9 January hit, so one point remains.
            Context.Load(Context.GetChartDataForDateQuery("rs", "poll1", null, new DateTime(2026, 1, 1), new DateTime(2026, 1, 2)));

            ChartPoint point = Assert.Single(Context.ChartPoints);
            Assert.Equal(new DateTime(2026, 1, 1, 10, 0, 0), point.EventTime);
            Assert.Equal("poll1", point.EventValue);
        }

        [Fact]
        public void LoadingAQueryTwiceKeepsOneEntityPerIdentity()
        {
            AddCounter(1, "rs", "poll1", "2026-01-01 10:00:00");
            AddCounter(2, "rs", "poll2", "2026-01-01 10:00:00");

            var first = Context.Load(Context.GetCounterAggregatesQuery("rs")).ToList();
            var second = Context.Load(Context.GetCounterAggregatesQuery("rs")).ToList();

            // The second load doesn't add entities again; the set still holds one per key.
            Assert.Equal(2, Context.CounterAggregates.Count);
            Assert.Equal(first, second);
        }

        [Fact]
        public void EditedCounterAggregateIsSubmittedAndAccepted()
        {
            AddCounter(1, "rs", "poll1", "2026-01-01 10:00:00");
            CounterAggregate aggregate = Assert.Single(Context.Load(Context.GetCounterAggregatesQuery("rs")));

            // Selected is a data member, so setting it is a local edit that turns HasChanges on.
            aggregate.Selected = true;
            Assert.True(aggregate.HasChanges);

            // SubmitChanges returns one entry for the one changed entity, and once the back end
            // accepts it HasChanges is off again.
            Assert.Same(aggregate, Assert.Single(Context.SubmitChanges()).Entity);
            Assert.False(aggregate.HasChanges);
        }

        [Fact]
        public void LoadedChartPointsRefuseEdits()
        {
            AddCounter(1, "rs", "poll1", "2026-01-01 10:00:00");
            ChartPoint point = Assert.Single(Context.Load(Context.GetChartDataQuery("rs", "poll1", null)));

            // The assignment throws; the point keeps its 1 hit and isn't marked changed.
            Assert.Throws<InvalidOperationException>(() => point.HitCount = 5);
            Assert.Equal(1, point.HitCount);
            Assert.False(point.HasChanges);
        }
    }
}
