/*
 * Turns XamGrid user actions into analytics events. The Tracker attribute ties this handler to the
 * XamGrid type, and Track receives the grid, the analytics event and the raw event arguments.
 * Track picks a branch by the event's name, writes a small JSON object describing the action into
 * ActionValue, and then passes the event to the injected Log delegate. Log must be supplied
 * through the "Log" import before Track runs. An event name with no matching case is still logged,
 * with ActionValue left as it was.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using Infragistics.Controls.Grids;

using System.ComponentModel.Composition;
using Microsoft.WebAnalytics.Contracts;
using Microsoft.WebAnalytics;

namespace Infragistics.Silverlight.XamGrid.v10._2.TrackHandler
{
    [Tracker(typeof(Infragistics.Controls.Grids.XamGrid))]
    public class HandleXamGrid : ITrackHandler
    {
        /// <summary>
        /// Filled in by the composition container from an export named "Log". Track invokes it as
        /// its last step on every call that does not return early.
        /// </summary>
        [Import("Log")]
        public Action<AnalyticsEvent> Log { get; set; }

        public void Track(FrameworkElement associatedObject, AnalyticsEvent analyticsEvent, EventArgs eventArgs)
        {
            var grid = associatedObject as Infragistics.Controls.Grids.XamGrid;

            // Each case casts eventArgs with "as", so each name expects its own argument type; a
            // different type yields null.
            switch (analyticsEvent.Name)
            {
                case "ColumnSorted":

                    SortedColumnEventArgs sortArgs = eventArgs as SortedColumnEventArgs;

                    // Doubled braces in the format string become literal JSON braces; the
                    // single-brace placeholders take the values.
                    analyticsEvent.ActionValue =
                        string.Format("{{\"Control\":\"XamGrid\",\"Event\":\"ColumnSorted\",\"ColumnKey\":\"{0}\",\"NewSortDirection\":\"{1}\",\"PreviousSortDirection\":\"{2}\"}}",
                                        sortArgs.Column.Key,
                                        sortArgs.Column.IsSorted,
                                        sortArgs.PreviousSortDirection.ToString()
                        );

                    break;

                case "PageIndexChanged":

                    PageChangedEventArgs pageArgs = eventArgs as PageChangedEventArgs;

                    // The new page is read from the grid's current pager state and the old page
                    // from the arguments. Both are written as bare JSON numbers, for example
                    // "NewPage":3,"OldPage":2 when moving from page 2 to page 3.
                    analyticsEvent.ActionValue =
                    string.Format("{{\"Control\":\"XamGrid\",\"Event\":\"PageChanged\",\"NewPage\":{0},\"OldPage\":{1}}}",
                                    grid.PagerSettings.CurrentPageIndex,
                                    pageArgs.OldPageIndex
                    );

                    break;

                case "ColumnResized":

                    ColumnResizedEventArgs resizeArgs = eventArgs as ColumnResizedEventArgs;
                    StringBuilder resizeBuilder = new StringBuilder("{\"Control\":\"XamGrid\",\"Event\":\"ColumnResized\",\"Columns\":{");

                    foreach (var item in resizeArgs.Columns)
                    {
                        // Each column adds a quoted key and width followed by a comma; columns A
                        // at 100 and B at 50 give "A":"100","B":"50",.
                        resizeBuilder.AppendFormat("\"{0}\":\"{1}\",", item.Key, item.ActualWidth);
                    }

                    // Drops the loop's trailing comma; the two braces then close the Columns
                    // object and the outer object.
                    resizeBuilder.Remove(resizeBuilder.Length - 1, 1);
                    resizeBuilder.Append("}}");

                    analyticsEvent.ActionValue = resizeBuilder.ToString();

                    break;

                case "ColumnDragEnded":

                    ColumnDragEndedEventArgs dragArgs = eventArgs as ColumnDragEndedEventArgs;

                    analyticsEvent.ActionValue = string.Format("{{\"Control\":\"XamGrid\",\"Event\":\"ColumnDragEnded\",\"Column\":\"{0}\"}}", dragArgs.Column.Key);

                    break;

                case "Filtered":

                    FilteredEventArgs filterArgs = eventArgs as FilteredEventArgs;

                    // Returns before Log, so nothing is recorded when there is no filter row or
                    // the first row has no condition.
                    if (!(filterArgs.RowFiltersCollection.Count >= 1 && filterArgs.RowFiltersCollection[0].Conditions.Count >= 1))
                        return;

                    StringBuilder filterBuilder = new StringBuilder("{\"Control\":\"XamGrid\",\"Event\":\"Filtered\",\"Columns\":{");

                    foreach (RowsFilter item in filterArgs.RowFiltersCollection)
                    {
                        // Only the first condition of each filter row is reported, its value escaped
                        // for the JSON string, and a row with no conditions is written as a single space.
                        string Operator = item.Conditions.Count > 0 ? ((ComparisonCondition)item.Conditions[0]).Operator.ToString() : string.Empty;
                        string filterValue = item.Conditions.Count > 0 ? ((ComparisonCondition)item.Conditions[0]).FilterValue.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") : string.Empty;

                        filterBuilder.AppendFormat("\"{0}\":\"{1} {2}\",", item.FieldName, Operator, filterValue);

                    }

                    // Same trailing-comma trim and double close as in the resize case.
                    filterBuilder.Remove(filterBuilder.Length - 1, 1);
                    filterBuilder.Append("}}");

                    analyticsEvent.ActionValue = filterBuilder.ToString();

                    break;
            }

            Log(analyticsEvent);
        }
    }
}
