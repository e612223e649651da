// Loads each query of AnalyticsDomainService from the running back end, as a dashboard does, prints
// what each entity set holds, then selects one counter aggregate and submits the change.
// Arguments: pID paramValue specificEventValue fromDt toDt; the back end's base address is the
// setting ANALYTICS_BASE_ADDRESS.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using Infragistics.Soa.Endpoint.services;

if (args.Length < 5)
{
    Console.WriteLine("usage: Client pID paramValue specificEventValue fromDt toDt");
    return 1;
}
string pID = args[0], paramValue = args[1], specificEventValue = args[2];
DateTime fromDt = DateTime.Parse(args[3], CultureInfo.InvariantCulture), toDt = DateTime.Parse(args[4], CultureInfo.InvariantCulture);

var context = new AnalyticsDomainContext();
context.Load(context.GetQueryParamsQuery());
context.Load(context.GetParsedReportsQuery());
context.Load(context.GetCounterAggregatesQuery(pID));
context.Load(context.GetCounterAggregatesForDateQuery(pID, fromDt, toDt));
context.Load(context.GetChartDataQuery(pID, paramValue, specificEventValue));
context.Load(context.GetChartDataForDateQuery(pID, paramValue, specificEventValue, fromDt, toDt));

Print("QueryParams", context.QueryParams);
Print("ParsedReports", context.ParsedReports);
Print("CounterAggregates", context.CounterAggregates);
Print("ChartPoints", context.ChartPoints);

var aggregate = context.CounterAggregates.FirstOrDefault();
if (aggregate != null)
{
    aggregate.Selected = true;
    Console.WriteLine("SubmitChanges: {0} change(s) accepted", context.SubmitChanges().Count());
}
return 0;

static void Print(string name, IEnumerable entities)
{
    Console.WriteLine(name + ":");
    foreach (object entity in entities)
    {
        var members = entity.GetType().GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), true))
            .Select(p => p.Name + "=" + Convert.ToString(p.GetValue(entity), CultureInfo.InvariantCulture));
        Console.WriteLine("  " + string.Join(", ", members));
    }
}
