// Does the analytics framework's part: MEF fills each handler's "Log" import, then Track is called
// with stand-in controls for every event the handlers know; each logged ActionValue is printed.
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

var container = new CompositionContainer();
// The contract name "Log" and the type Action<AnalyticsEvent> must both match each handler's
// import, or composing the handlers fails; the delegate prints whatever ActionValue a handler
// fills in.
container.ComposeExportedValue<Action<AnalyticsEvent>>("Log", e => Console.WriteLine(e.ActionValue));

var gridHandler = new HandleXamGrid();
var menuHandler = new HandleXamMenu();
var treeHandler = new HandleXamTree();
// Composition has to happen before any Track call, because it is what hands each handler the
// logging delegate.
container.ComposeParts(gridHandler, menuHandler, treeHandler);

var grid = new XamGrid();
// PageChangedEventArgs carries only the old index, 2 here, so the new index, 3, is available only
// from the grid passed to Track.
grid.PagerSettings.CurrentPageIndex = 3;
// This column serves the sort event, where it moves from None to Ascending, and also the resize
// event, which carries it together with Price, at widths 120 and 80.
var name = new Column { Key = "Name", IsSorted = SortDirection.Ascending, ActualWidth = 120 };
var price = new Column { Key = "Price", ActualWidth = 80 };
var nameFilter = new RowsFilter { FieldName = "Name" };
nameFilter.Conditions.Add(new ComparisonCondition { Operator = ComparisonOperator.StartsWith, FilterValue = "Chai" });
var priceFilter = new RowsFilter { FieldName = "Price" };
// FilterValue is typed object, so the two filters carry a string and an int.
priceFilter.Conditions.Add(new ComparisonCondition { Operator = ComparisonOperator.GreaterThan, FilterValue = 10 });

gridHandler.Track(grid, new AnalyticsEvent { Name = "ColumnSorted" }, new SortedColumnEventArgs { Column = name, PreviousSortDirection = SortDirection.None });
gridHandler.Track(grid, new AnalyticsEvent { Name = "PageIndexChanged" }, new PageChangedEventArgs { OldPageIndex = 2 });
gridHandler.Track(grid, new AnalyticsEvent { Name = "ColumnResized" }, new ColumnResizedEventArgs { Columns = new List<Column> { name, price } });
gridHandler.Track(grid, new AnalyticsEvent { Name = "ColumnDragEnded" }, new ColumnDragEndedEventArgs { Column = price });
gridHandler.Track(grid, new AnalyticsEvent { Name = "Filtered" }, new FilteredEventArgs { RowFiltersCollection = new List<RowsFilter> { nameFilter, priceFilter } });

var menuItem = new XamMenuItem { Header = "Home", Tag = "/Home" };
menuHandler.Track(new XamMenu(), new AnalyticsEvent { Name = "ItemClicked" }, new ItemClickedEventArgs { Item = menuItem });

var treeItem = new XamTreeItem { Header = "Gallery" };
// The active item is set on the tree because the ActiveItemChanged call passes EventArgs.Empty,
// which leaves the tree as the only source of the item.
var tree = new XamTree { ActiveItem = treeItem };
treeHandler.Track(tree, new AnalyticsEvent { Name = "ItemExpansionChanged" }, new ExpansionChangedEventArgs { SourceItem = treeItem, IsExpanded = true });
treeHandler.Track(tree, new AnalyticsEvent { Name = "ActiveItemChanged" }, EventArgs.Empty);
