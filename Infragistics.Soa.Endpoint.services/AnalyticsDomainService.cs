/*
 * Exposes analytics data through a WCF RIA Services domain service whose methods read the
 * ServiceAnalyticsEntities context. Two methods return entity sets as queryables. The rest run
 * grouped count queries over the vCounters view, filtered by p_id and sometimes by an inclusive
 * date range. When pID is "n", the counter queries group by event name, value and specific value;
 * otherwise they group by ParamValue alone. The results are produced lazily by iterators, sorted
 * by descending hit count, and each item is stamped with a sequential PrimaryKey as it is yielded.
 */
namespace Infragistics.Soa.Endpoint.services
{
    using System;
    using System.Linq;
    using Infragistics.Soa.Endpoint.models;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;

    // Implements application logic using the ServiceAnalyticsEntities context.
    [EnableClientAccess()]
    public class AnalyticsDomainService : LinqToEntitiesDomainService<ServiceAnalyticsEntities>
    {

        /// <summary>
        /// Returning IQueryable rather than a list lets further query operators be composed onto
        /// the set before it runs against the database.
        /// </summary>
        public IQueryable<ParsedReport> GetParsedReports()
        {
            return ObjectContext.ParsedReports;
        }

        public IQueryable<QueryParam> GetQueryParams()
        {
            return ObjectContext.QueryParams;
        }
 
        public void UpdateCounterAggregate(CounterAggregate cAggregate)
        {
        }

        /// <summary>
        /// As an iterator, this method does not touch the database until the result is enumerated,
        /// and each enumeration reruns the query and restarts numbering at 1. In the non-"n"
        /// branch, ParamValue is copied into EventValue, and EventName and SpecificEventValue keep
        /// their default values.
        /// </summary>
        public IEnumerable<CounterAggregate> GetCounterAggregates(string pID)
        {
            IQueryable<CounterAggregate> cAggregates = null;
            // Running counter for PrimaryKey; the pre-increment below makes the first key 1.
            int i = 0;

            // This is ordinal string equality, so a null pID or any other value takes the
            // ParamValue grouping.
            if (pID == "n")
            {
                cAggregates = from c in ObjectContext.vCounters
                              where c.p_id == pID
                              group c by new {c.EventName, c.EventValue, c.SpecificEventValue} into grp
                              select new CounterAggregate()
                              {
                                  // HitCount is the number of vCounters rows sharing the same
                                  // event name, event value and specific event value.
                                  HitCount = grp.Count(),
                                  EventValue= grp.Key.EventValue,
                                  EventName= grp.Key.EventName,
                                  SpecificEventValue = grp.Key.SpecificEventValue
                              };
            }
            else
            {
                cAggregates = from c in ObjectContext.vCounters
                              where c.p_id == pID
                              group c by new { c.ParamValue } into grp
                              select new CounterAggregate()
                              {
                                  HitCount = grp.Count(),
                                  EventValue = grp.Key.ParamValue
                              };
            }

            // For example, rows with ParamValue a, a and b form groups a (HitCount 2) and b
            // (HitCount 1), which are yielded in that order with PrimaryKey 1 and 2.
            foreach (CounterAggregate a in cAggregates.OrderByDescending(a => a.HitCount))
            {
                a.PrimaryKey = ++i;
                yield return a;
            }
        }

        /// <summary>
        /// Uses the same grouping as GetCounterAggregates but keeps only rows whose EventTime lies
        /// between fromDt and toDt, both ends inclusive.
        /// </summary>
        public IEnumerable<CounterAggregate> GetCounterAggregatesForDate(string pID, DateTime fromDt, DateTime toDt)
        {
            IQueryable<CounterAggregate> cAggregates = null;
            // Base for the PrimaryKey sequence: the first key is 100001 when pID is "rs" and 1 for
            // any other pID.
            int max = 0;
            if (pID == "rs")
            {
                // hack to give the top polls a boost
                max = 100000;
            }

            if (pID == "n")
            {
                // Unlike the non-"n" branch, this one keeps the event name and specific value, so
                // each distinct triple becomes its own aggregate.
                cAggregates = from c in ObjectContext.vCounters
                              where c.p_id == pID && c.EventTime.Value >= fromDt && 
                              c.EventTime.Value <= toDt
                              group c by new { c.EventName, c.EventValue, c.SpecificEventValue } into grp
                              select new CounterAggregate()
                              {
                                  HitCount = grp.Count(),
                                  EventValue = grp.Key.EventValue,
                                  EventName = grp.Key.EventName,
                                  SpecificEventValue = grp.Key.SpecificEventValue
                              };
            }
            else
            {
                cAggregates = from c in ObjectContext.vCounters
                              where c.p_id == pID && c.EventTime.Value >= fromDt &&
                              c.EventTime.Value <= toDt
                              group c by new { c.ParamValue } into grp
                              select new CounterAggregate()
                              {
                                  HitCount = grp.Count(),
                                  EventValue = grp.Key.ParamValue
                              };
            }

            foreach (CounterAggregate a in cAggregates.OrderByDescending(a => a.HitCount))
            {
                // Keys rise by one per item in descending hit order, continuing from the base
                // chosen above.
                a.PrimaryKey = ++max;
                yield return a;
            }
        }


        /// <summary>
        /// Produces one point per distinct EventTime among rows matching pID and paramValue, with
        /// HitCount as the number of rows at that time. For pID "n", rows must also match
        /// specificEventValue.
        /// </summary>
        public IEnumerable<ChartPoint> GetChartData(string pID, string paramValue, string specificEventValue)
        {
            if (pID == "n")
            { 
                // Null is turned into an empty string, so the filter compares against "" and a
                // null argument selects the same rows as an empty one.
                if (String.IsNullOrEmpty(specificEventValue))
                    specificEventValue = "";

                var chartData = from c in ObjectContext.vCounters
                                where c.p_id == pID && c.ParamValue == paramValue && c.SpecificEventValue == specificEventValue
                                orderby c.EventTime
                                group c by new { c.ParamValue, c.EventTime} into grp
                                select new ChartPoint()
                                {
                                    HitCount = grp.Count(),
                                    EventValue = grp.Key.ParamValue,
                                    EventTime = grp.Key.EventTime,
                                };


                // The EventTime ordering inside the query does not carry through; points come out
                // by descending HitCount, so a caller that needs time order must sort again.
                var cPoints = chartData.OrderByDescending(a => a.HitCount);
                int i = 0;
                foreach (var cp in cPoints)
                {
                    // Numbering starts at 1 on every enumeration, so keys are unique only within a
                    // single result.
                    cp.PrimaryKey = ++i;
                    yield return cp;
                }

            }
            else
            {

                // Grouping by ParamValue as well as EventTime leaves exactly one group per time
                // here, because ParamValue is already fixed by the filter.
                var chartData = from c in ObjectContext.vCounters
                                where c.p_id == pID && c.ParamValue == paramValue
                                orderby c.EventTime
                                group c by new { c.ParamValue, c.EventTime} into grp
                                select new ChartPoint()
                                {
                                    HitCount = grp.Count(),
                                    EventValue = grp.Key.ParamValue,
                                    EventTime = grp.Key.EventTime,
                                };


                var cPoints = chartData.OrderByDescending(a => a.HitCount);
                int i = 0;
                foreach (var cp in cPoints)
                {
                    cp.PrimaryKey = ++i;
                    yield return cp;
                }

            }
        }


        /// <summary>
        /// Date-bounded form of GetChartData: each branch adds an inclusive fromDt to toDt filter
        /// on EventTime and otherwise matches it.
        /// </summary>
        public IEnumerable<ChartPoint> GetChartDataForDate(string pID, string paramValue, string specificEventValue, DateTime fromDt, DateTime toDt)
        {
            if (pID == "n")
            {
                // get chart data for date
                if (String.IsNullOrEmpty(specificEventValue))
                    specificEventValue = "";

                // The filter reads EventTime.Value, while the grouping key below uses the raw
                // EventTime, which is what each point's EventTime receives.
                var chartData = from c in ObjectContext.vCounters
                                where c.p_id == pID && c.ParamValue == paramValue &&
                                c.EventTime.Value >= fromDt && c.EventTime.Value <= toDt && c.SpecificEventValue == specificEventValue
                                orderby c.EventTime
                                group c by new { c.ParamValue, c.EventTime } into grp
                                select new ChartPoint()
                                {
                                    HitCount = grp.Count(),
                                    EventValue = grp.Key.ParamValue,
                                    EventTime = grp.Key.EventTime,
                                };


                // The final order is descending HitCount, as in GetChartData.
                var cPoints = chartData.OrderByDescending(a => a.HitCount);
                int i = 0;
                foreach (var cp in cPoints)
                {
                    cp.PrimaryKey = ++i;
                    yield return cp;
                }
            }
            else
            {

                // In this branch specificEventValue is ignored entirely; only pID, paramValue and
                // the date range restrict the rows.
                var chartData = from c in ObjectContext.vCounters
                                where c.p_id == pID && c.ParamValue == paramValue &&
                                c.EventTime.Value >= fromDt && c.EventTime.Value <= toDt
                                orderby c.EventTime
                                group c by new { c.ParamValue, c.EventTime } into grp
                                select new ChartPoint()
                                {
                                    HitCount = grp.Count(),
                                    EventValue = grp.Key.ParamValue,
                                    EventTime = grp.Key.EventTime,
                                };


                var cPoints = chartData.OrderByDescending(a => a.HitCount);
                int i = 0;
                foreach (var cp in cPoints)
                {
                    // Keys 1, 2, 3 and so on follow the hit-count order of this enumeration.
                    cp.PrimaryKey = ++i;
                    yield return cp;
                }
            }
        }
    }
}
