// Stand-in for the grid control and its event arguments, with only the members that the grid
// tracking handler reads.
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Grids
{
    public enum SortDirection
    {
        None,
        Ascending,
        Descending
    }

    /// <summary>
    /// This stub has only six operators, while the Infragistics enum has more, such as
    /// GreaterThanOrEqual and EndsWith.
    /// </summary>
    public enum ComparisonOperator
    {
        Equals,
        NotEquals,
        GreaterThan,
        LessThan,
        Contains,
        StartsWith
    }

    public class XamGrid : FrameworkElement
    {
        public XamGrid()
        {
            this.PagerSettings = new PagerSettings();
        }

        public PagerSettings PagerSettings { get; set; }
    }

    public class PagerSettings
    {
        public int CurrentPageIndex { get; set; }
    }

    public class Column
    {
        public string Key { get; set; }

        // The grid reports a column's current sort direction here.
        public SortDirection IsSorted { get; set; }

        public double ActualWidth { get; set; }
    }

    public class SortedColumnEventArgs : EventArgs
    {
        public Column Column { get; set; }

        public SortDirection PreviousSortDirection { get; set; }
    }

    public class PageChangedEventArgs : EventArgs
    {
        public int OldPageIndex { get; set; }
    }

    public class ColumnResizedEventArgs : EventArgs
    {
        public List<Column> Columns { get; set; }
    }

    public class ColumnDragEndedEventArgs : EventArgs
    {
        public Column Column { get; set; }
    }

    public interface IFilterCondition
    {
    }

    public class ComparisonCondition : IFilterCondition
    {
        public ComparisonOperator Operator { get; set; }

        public object FilterValue { get; set; }
    }

    public class RowsFilter
    {
        public RowsFilter()
        {
            this.Conditions = new List<IFilterCondition>();
        }

        public string FieldName { get; set; }

        public List<IFilterCondition> Conditions { get; set; }
    }

    public class FilteredEventArgs : EventArgs
    {
        public List<RowsFilter> RowFiltersCollection { get; set; }
    }
}
