/*
 * Checks how each track handler turns a control event into the ActionValue of the AnalyticsEvent
 * it logs. Each handler is composed with a Log action that appends to the logged list. Track runs
 * one event and returns the single logged ActionValue, or null when nothing was logged. Known
 * event names yield a JSON object naming the control, the event and its details. For names they
 * don't handle, the grid and menu handlers log the incoming ActionValue unchanged, while the tree
 * handler logs an empty string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Menus;
using Infragistics.Silverlight.XamGrid.v10._2.TrackHandler;
using Infragistics.Silverlight.XamMenu.v10._2.TrackHandler;
using Infragistics.Silverlight.XamTree.v10._2.TrackHandler;
using Microsoft.WebAnalytics;
using Microsoft.WebAnalytics.Contracts;
using System.Windows;
using Xunit;

namespace TrackHandlers.Tests
{
    public class TrackHandlerTests
    {
        /// <summary>
        /// Shared by Compose and Track; Track clears it before every call.
        /// </summary>
        private readonly List<AnalyticsEvent> logged = new List<AnalyticsEvent>();

        // Composes the handler as the analytics framework does: MEF fills its "Log" import.
        private T Compose<T>(T handler)
        {
            var container = new CompositionContainer();
            container.ComposeExportedValue<Action<AnalyticsEvent>>("Log", this.logged.Add);
            container.ComposeParts(handler);
            return handler;
        }

        private string Track(ITrackHandler handler, FrameworkElement control, string name, EventArgs args, string actionValue = null)
        {
            this.logged.Clear();
            handler.Track(control, new AnalyticsEvent { Name = name, ActionValue = actionValue }, args);
            // Assert.Single also fails the test if one event was logged more than once.
            return this.logged.Count == 0 ? null : Assert.Single(this.logged).ActionValue;
        }

        private static RowsFilter Filter(string field, ComparisonOperator op, object value)
        {
            var filter = new RowsFilter { FieldName = field };
            filter.Conditions.Add(new ComparisonCondition { Operator = op, FilterValue = value });
            return filter;
        }

        [Fact]
        public void GridEventsAreLoggedAsJson()
        {
            var handler = Compose(new HandleXamGrid());
            var grid = new XamGrid();
            // PageChanged reads the new page, 4, from the grid's pager and the old page, 1, from
            // the event args.
            grid.PagerSettings.CurrentPageIndex = 4;
            var name = new Column { Key = "Name", IsSorted = SortDirection.Descending, ActualWidth = 120.5 };
            var price = new Column { Key = "Price", ActualWidth = 80 };

            // NewSortDirection comes from the column's IsSorted, and PreviousSortDirection comes
            // from the args.
            Assert.Equal("{\"Control\":\"XamGrid\",\"Event\":\"ColumnSorted\",\"ColumnKey\":\"Name\",\"NewSortDirection\":\"Descending\",\"PreviousSortDirection\":\"Ascending\"}",
                Track(handler, grid, "ColumnSorted", new SortedColumnEventArgs { Column = name, PreviousSortDirection = SortDirection.Ascending }));
            Assert.Equal("{\"Control\":\"XamGrid\",\"Event\":\"PageChanged\",\"NewPage\":4,\"OldPage\":1}",
                Track(handler, grid, "PageIndexChanged", new PageChangedEventArgs { OldPageIndex = 1 }));
            // Widths are logged as strings per column key: 120.5 stays "120.5" and 80 appears as
            // "80".
            Assert.Equal("{\"Control\":\"XamGrid\",\"Event\":\"ColumnResized\",\"Columns\":{\"Name\":\"120.5\",\"Price\":\"80\"}}",
                Track(handler, grid, "ColumnResized", new ColumnResizedEventArgs { Columns = new List<Column> { name, price } }));
            Assert.Equal("{\"Control\":\"XamGrid\",\"Event\":\"ColumnDragEnded\",\"Column\":\"Price\"}",
                Track(handler, grid, "ColumnDragEnded", new ColumnDragEndedEventArgs { Column = price }));

            var filters = new List<RowsFilter> { Filter("Name", ComparisonOperator.StartsWith, "Ch"), Filter("Price", ComparisonOperator.GreaterThan, 10), new RowsFilter { FieldName = "Stock" } };
            // Each filter is logged as its operator and value joined by a space; Stock has no
            // condition, so its entry is a single space.
            Assert.Equal("{\"Control\":\"XamGrid\",\"Event\":\"Filtered\",\"Columns\":{\"Name\":\"StartsWith Ch\",\"Price\":\"GreaterThan 10\",\"Stock\":\" \"}}",
                Track(handler, grid, "Filtered", new FilteredEventArgs { RowFiltersCollection = filters }));
        }

        [Fact]
        public void GridFilteredWithoutConditionLogsNothing()
        {
            var handler = Compose(new HandleXamGrid());

            // An empty filter list logs nothing, and so does a list whose first filter has no
            // condition, even though a later filter has one.
            Assert.Null(Track(handler, new XamGrid(), "Filtered", new FilteredEventArgs { RowFiltersCollection = new List<RowsFilter>() }));
            var firstWithout = new List<RowsFilter> { new RowsFilter { FieldName = "Name" }, Filter("Price", ComparisonOperator.Equals, 1) };
            Assert.Null(Track(handler, new XamGrid(), "Filtered", new FilteredEventArgs { RowFiltersCollection = firstWithout }));
        }

        [Fact]
        public void MenuItemClickedIsLoggedAsJson()
        {
            var handler = Compose(new HandleXamMenu());
            // The menu handler logs the clicked item's Header and Tag.
            var args = new ItemClickedEventArgs { Item = new XamMenuItem { Header = "Home", Tag = "/Home" } };

            Assert.Equal("{\"Control\":\"XamMenu\",\"Event\":\"ItemClicked\",\"Item\":\"Home\",\"Tag\":\"/Home\"}",
                Track(handler, new XamMenu(), "ItemClicked", args));
        }

        [Fact]
        public void TreeEventsAreLoggedAsJson()
        {
            var handler = Compose(new HandleXamTree());
            var expanded = new XamTreeItem { Header = "Gallery" };
            var tree = new XamTree { ActiveItem = new XamTreeItem { Header = "Sunset" } };

            // The expanded item and its state come from the args; IsExpanded is written as the
            // string "False".
            Assert.Equal("{\"Control\":\"XamTree\",\"Event\":\"ItemExpansionChanged\",\"Item\":\"Gallery\",\"IsExpanded\":\"False\"}",
                Track(handler, tree, "ItemExpansionChanged", new ExpansionChangedEventArgs { SourceItem = expanded, IsExpanded = false }));
            // ActiveItemChanged ignores the args and reads the tree's ActiveItem instead.
            Assert.Equal("{\"Control\":\"XamTree\",\"Event\":\"ActiveItemChanged\",\"Item\":\"Sunset\"}",
                Track(handler, tree, "ActiveItemChanged", EventArgs.Empty));

            // With no active item, the Item field is an empty string.
            tree.ActiveItem = null;
            Assert.Equal("{\"Control\":\"XamTree\",\"Event\":\"ActiveItemChanged\",\"Item\":\"\"}",
                Track(handler, tree, "ActiveItemChanged", EventArgs.Empty));
        }

        [Fact]
        public void UnhandledNamesAreStillLogged()
        {
            // RowSelected and Opened aren't handled, so their incoming ActionValue passes through;
            // the tree handler logs an empty string for Collapsed instead.
            Assert.Equal("kept", Track(Compose(new HandleXamGrid()), new XamGrid(), "RowSelected", EventArgs.Empty, "kept"));
            Assert.Equal("kept", Track(Compose(new HandleXamMenu()), new XamMenu(), "Opened", EventArgs.Empty, "kept"));
            Assert.Equal(string.Empty, Track(Compose(new HandleXamTree()), new XamTree(), "Collapsed", EventArgs.Empty, "kept"));
        }
    }
}
