/*
 * Sends XamMenu analytics events to an imported logging delegate, first rewriting item-click
 * events so their action value holds the clicked item's header and tag.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using Infragistics.Controls.Menus;
using Microsoft.WebAnalytics;
using Microsoft.WebAnalytics.Contracts;

namespace Infragistics.Silverlight.XamMenu.v10._2.TrackHandler
{
	[Tracker(typeof(Infragistics.Controls.Menus.XamMenu))]
	public class HandleXamMenu : ITrackHandler
	{
		[Import("Log")]
		public Action<AnalyticsEvent> Log { get; set; }

		public void Track(FrameworkElement associatedObject, AnalyticsEvent analyticsEvent, EventArgs eventArgs)
		{
			if (analyticsEvent.Name == "ItemClicked")
			{
				var args = eventArgs as ItemClickedEventArgs;

				// Doubled braces become literal braces, so the value reads as a JSON object.
				analyticsEvent.ActionValue = string.Format("{{\"Control\":\"XamMenu\",\"Event\":\"ItemClicked\",\"Item\":\"{0}\",\"Tag\":\"{1}\"}}",
									  args.Item.Header, args.Item.Tag);
			}

			// Every event reaches Log, whether or not it was rewritten.
			Log(analyticsEvent);
		}
	}
}
