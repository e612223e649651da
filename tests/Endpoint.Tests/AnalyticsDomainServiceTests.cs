/*
 * Calls AnalyticsDomainService directly against a fresh per-test database seeded through
 * DatabaseTest.Add, checking how each query filters, groups, orders and numbers vCounters rows.
 * Per the assertions, 'n' aggregates are told apart by event and specific value, while other
 * products group by ParamValue alone. Results are numbered 1, 2, 3 busiest first, date-ranged 'rs'
 * aggregate keys start at 100001, and both date bounds are inclusive. Each test opens and disposes
 * its own service.
 */
using System;
using System.Linq;
using Infragistics.Soa.Endpoint.models;
using Infragistics.Soa.Endpoint.services;
using Xunit;

namespace Endpoint.Tests
{
    [Trait("Requires", "SQLite")]
    public class AnalyticsDomainServiceTests : DatabaseTest
    {
        [Fact]
        public void GetQueryParamsReturnsEveryParameter()
        {
            Add(QueryParam.CreateQueryParam("n", "Navigation"), QueryParam.CreateQueryParam("rs", "Polls"));

            using (var service = new AnalyticsDomainService())
            {
                // The query's order isn't asserted, so the keys are sorted before comparing.
                Assert.Equal(new[] { "n", "rs" }, service.GetQueryParams().Select(q => q.p_id).OrderBy(p => p).ToArray());
            }
        }

        [Fact]
        public void GetParsedReportsLoadsEachRawReportLazily()
        {
            var raw = RawReport.CreateRawReport(7, "?n=Home");
            Add(raw, ParsedReport.CreateParsedReport(1, 7, "n", "Home", Day1), ParsedReport.CreateParsedReport(2, 7, "n", "Grid", Day2));

            using (var service = new AnalyticsDomainService())
            {
                var reports = service.GetParsedReports().OrderBy(r => r.hit_id).ToList();
                Assert.Equal(new[] { "Home", "Grid" }, reports.Select(r => r.p_value));
                // The query doesn't load each report's RawReport; reading the RawReport property
                // fetches it.
                Assert.False(reports[0].RawReportReference.IsLoaded);
                Assert.Equal("?n=Home", reports[0].RawReport.qString);
                // Both reports carry r_id 7 and resolve to the same RawReport instance.
                Assert.Same(reports[0].RawReport, reports[1].RawReport);
            }
        }

        [Fact]
        public void GetCounterAggregatesGroupsNByEventAndNumbersBusiestFirst()
        {
            Add(Counter(1, "n", "a", Day1, "ItemClicked", "Home", ""), Counter(2, "n", "a", Day1, "ItemClicked", "Home", ""),
                Counter(3, "n", "a", Day2, "ItemClicked", "Home", "x"), Counter(4, "n", "a", Day2, "ItemClicked", "Home", "x"),
                Counter(5, "n", "a", Day2, "ItemClicked", "Home", "x"), Counter(6, "n", "b", Day3, "ColumnSorted", "Grid", ""),
                Counter(7, "rs", "a", Day1));

            using (var service = new AnalyticsDomainService())
            {
                // Rows 3 to 5 with specific 'x' form the 3-hit group keyed 1, rows 1 and 2 with ''
                // the 2-hit group keyed 2, and row 6 ColumnSorted the 1-hit group keyed 3; row 7
                // is 'rs' and is left out.
                var aggregates = service.GetCounterAggregates("n").ToList();
                Assert.Equal(new[] { 1, 2, 3 }, aggregates.Select(a => a.PrimaryKey));
                Assert.Equal(new[] { 3, 2, 1 }, aggregates.Select(a => a.HitCount));
                Assert.Equal(new[] { "x", "", "" }, aggregates.Select(a => a.SpecificEventValue));
                Assert.Equal(new[] { "ItemClicked", "ItemClicked", "ColumnSorted" }, aggregates.Select(a => a.EventName));
            }
        }

        [Fact]
        public void GetCounterAggregatesGroupsOtherProductsByParamValue()
        {
            Add(Counter(1, "rs", "poll1", Day1, "Voted", "yes", "a"), Counter(2, "rs", "poll1", Day1, "Voted", "no", "b"),
                Counter(3, "rs", "poll2", Day2, "Voted", "yes", "a"), Counter(4, "n", "poll2", Day2));

            using (var service = new AnalyticsDomainService())
            {
                // Rows 1 and 2 differ in EventValue and specific value yet count together under
                // poll1, so for 'rs' only ParamValue groups; row 4 is 'n' and is left out.
                var aggregates = service.GetCounterAggregates("rs").ToList();
                Assert.Equal(new[] { "poll1", "poll2" }, aggregates.Select(a => a.EventValue));
                Assert.Equal(new[] { 2, 1 }, aggregates.Select(a => a.HitCount));
                Assert.Equal(new[] { 1, 2 }, aggregates.Select(a => a.PrimaryKey));
                Assert.All(aggregates, a => Assert.Null(a.EventName));
                Assert.All(aggregates, a => Assert.Null(a.SpecificEventValue));
            }
        }

        [Fact]
        public void GetCounterAggregatesForDateKeepsBothBoundsAndOffsetsRsKeys()
        {
            Add(Counter(1, "rs", "poll1", Day1), Counter(2, "rs", "poll1", Day2), Counter(3, "rs", "poll2", Day3),
                Counter(4, "rs", "poll3", Day3.AddSeconds(1)), Counter(5, "n", "a", Day1, "ItemClicked", "Home", ""),
                Counter(6, "n", "a", Day2, "ItemClicked", "Home", ""), Counter(7, "n", "b", Day3.AddDays(1), "ItemClicked", "Home", ""));

            using (var service = new AnalyticsDomainService())
            {
                // Day1 to Day3 keeps rows 1 to 3 and drops row 4, one second past Day3, so poll1
                // has 2 hits and poll2 1, keyed 100001 and 100002.
                var polls = service.GetCounterAggregatesForDate("rs", Day1, Day3).ToList();
                Assert.Equal(new[] { "poll1", "poll2" }, polls.Select(a => a.EventValue));
                Assert.Equal(new[] { 100001, 100002 }, polls.Select(a => a.PrimaryKey));

                // Row 7, a day past Day3, drops out, leaving rows 5 and 6 in one group of 2; for
                // 'n' the key starts at 1 as usual.
                var clicks = Assert.Single(service.GetCounterAggregatesForDate("n", Day1, Day3));
                Assert.Equal(2, clicks.HitCount);
                Assert.Equal(1, clicks.PrimaryKey);
                Assert.Equal("ItemClicked", clicks.EventName);
            }
        }

        [Fact]
        public void GetChartDataCountsPointsPerEventTime()
        {
            Add(Counter(1, "n", "Home", Day1, specific: ""), Counter(2, "n", "Home", Day2, specific: ""),
                Counter(3, "n", "Home", Day2, specific: ""), Counter(4, "n", "Home", Day2, specific: "x"),
                Counter(5, "rs", "poll1", Day1, specific: "a"), Counter(6, "rs", "poll1", Day1, specific: "b"),
                Counter(7, "rs", "poll1", Day3), Counter(8, "rs", "poll2", Day3));

            using (var service = new AnalyticsDomainService())
            {
                // With a null specific value, 'n' counts only rows with an empty one: Day2 has
                // rows 2 and 3 (row 4 is 'x') and Day1 has row 1, busiest first and numbered 1, 2.
                var home = service.GetChartData("n", "Home", null).ToList();
                Assert.Equal(new DateTime?[] { Day2, Day1 }, home.Select(p => p.EventTime));
                Assert.Equal(new[] { 2, 1 }, home.Select(p => p.HitCount));
                Assert.Equal(new[] { 1, 2 }, home.Select(p => p.PrimaryKey));
                Assert.All(home, p => Assert.Equal("Home", p.EventValue));

                // With 'x', only row 4 matches.
                Assert.Equal(1, Assert.Single(service.GetChartData("n", "Home", "x")).HitCount);

                // For 'rs' the specific argument is ignored: Day1 counts rows 5 and 6 despite
                // their different specific values, and Day3 counts row 7; poll2 is left out.
                var poll = service.GetChartData("rs", "poll1", "ignored").ToList();
                Assert.Equal(new DateTime?[] { Day1, Day3 }, poll.Select(p => p.EventTime));
                Assert.Equal(new[] { 2, 1 }, poll.Select(p => p.HitCount));
            }
        }

        [Fact]
        public void GetChartDataForDateMatchesSpecificValueExactlyForN()
        {
            Add(Counter(1, "n", "Home", Day1, specific: "x"), Counter(2, "n", "Home", Day1, specific: ""),
                Counter(3, "n", "Home", Day1, specific: "y"), Counter(4, "n", "Home", Day2, specific: null),
                Counter(5, "n", "Home", Day3.AddSeconds(1), specific: "x"), Counter(6, "rs", "poll1", Day3),
                Counter(7, "rs", "poll1", Day1.AddSeconds(-1)), Counter(8, "n", "Home", Day2, specific: "x"),
                Counter(9, "n", "Home", Day2, specific: "x"));

            using (var service = new AnalyticsDomainService())
            {
                // 'x' matches exactly, so rows 2 (''), 3 ('y') and 4 (null) drop out and row 5
                // lies past Day3; row 1 remains on Day1, and rows 8 and 9 on Day2.
                var home = service.GetChartDataForDate("n", "Home", "x", Day1, Day3).ToList();
                Assert.Equal(new DateTime?[] { Day2, Day1 }, home.Select(p => p.EventTime));
                Assert.Equal(new[] { 2, 1 }, home.Select(p => p.HitCount));

                // Only row 6 is in range, since row 7 is one second before Day1; chart keys start
                // at 1 with no offset.
                var poll = Assert.Single(service.GetChartDataForDate("rs", "poll1", null, Day1, Day3));
                Assert.Equal(Day3, poll.EventTime);
                Assert.Equal(1, poll.PrimaryKey);
            }
        }

        [Fact]
        public void UpdateCounterAggregateChangesNothing()
        {
            Add(Counter(1, "rs", "poll1", Day1));

            using (var service = new AnalyticsDomainService())
            {
                // The call completes, but the stored rows are left alone, so the aggregate still
                // counts 1 hit.
                service.UpdateCounterAggregate(new CounterAggregate { PrimaryKey = 1, HitCount = 99, EventValue = "poll1" });
                Assert.Equal(1, Assert.Single(service.GetCounterAggregates("rs")).HitCount);
            }
        }
    }
}
