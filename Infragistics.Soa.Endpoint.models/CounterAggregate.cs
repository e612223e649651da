using System.ComponentModel.DataAnnotations;

namespace Infragistics.Soa.Endpoint.models
{
    /// <summary>
    /// One counted group of events, as AnalyticsDomainService computes it.
    /// </summary>
    public class CounterAggregate
    {
        [Key]
        public int PrimaryKey { get; set; }

        public int HitCount { get; set; }

        public string EventName { get; set; }

        public string EventValue { get; set; }

        public string SpecificEventValue { get; set; }
    }
}
