using System;
using System.Windows;
using Infragistics.Controls.Menus;
using Microsoft.WebAnalytics;
using Microsoft.WebAnalytics.Contracts;
using System.ComponentModel.Composition;
namespace Infragistics.Silverlight.XamTree.v10._2.TrackHandler
{
    [TrackerAttribute(typeof(Infragistics.Controls.Menus.XamTree))]
	public class HandleXamTree : ITrackHandler
	{
        [Import("Log")]
        public Action<AnalyticsEvent> Log { get; set; }

        public void Track(FrameworkElement associatedObject, AnalyticsEvent analyticsEvent, EventArgs eventArgs)
        {
            var tree = associatedObject as Infragistics.Controls.Menus.XamTree;
            // Stays empty for any other event name, so the event is still logged, just with no
            // action value.
            string actionValue = string.Empty;
            switch (analyticsEvent.Name)
            {
                case "ItemExpansionChanged":
                    var evArgs = eventArgs as ExpansionChangedEventArgs;
                    // Header is escaped for the JSON string; IsExpanded prints as True or False.
                    actionValue = string.Format("{{\"Control\":\"XamTree\",\"Event\":\"ItemExpansionChanged\",\"Item\":\"{0}\",\"IsExpanded\":\"{1}\"}}", JsonText(((XamTreeItem)evArgs.SourceItem).Header), evArgs.IsExpanded);
                    break;
                case "ActiveItemChanged":
                    // Reads the tree's current active item rather than the event args, so the
                    // logged caption is the newly active node, empty when no node is active.
                    var activeItem = tree.ActiveItem as XamTreeItem;
                    actionValue = string.Format("{{\"Control\":\"XamTree\",\"Event\":\"ActiveItemChanged\",\"Item\":\"{0}\"}}", JsonText(activeItem != null ? activeItem.Header : null));
                    break;
            }
            analyticsEvent.ActionValue = actionValue;
            // Log is supplied by the MEF import; it is null until composition runs.
            Log(analyticsEvent);
        }

        private static string JsonText(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
	}
}
