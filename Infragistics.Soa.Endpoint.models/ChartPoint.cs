using System;
using System.ComponentModel.DataAnnotations;

namespace Infragistics.Soa.Endpoint.models
{
    /// <summary>
    /// The number of events at one EventTime, as AnalyticsDomainService computes it.
    /// </summary>
    public class ChartPoint
    {
        [Key]
        public int PrimaryKey { get; set; }

        public int HitCount { get; set; }

        public string EventValue { get; set; }

        public DateTime? EventTime { get; set; }
    }
}
