// Stand-in for the analytics framework that hosts the tracking handlers: the event it logs, the
// handler contract and the attribute naming the control a handler tracks. The framework itself
// composes the handlers with MEF (System.ComponentModel.Composition).
using System;
using System.Windows;

namespace Microsoft.WebAnalytics
{
    public class AnalyticsEvent
    {
        public string Name { get; set; }

        public string ActionValue { get; set; }
    }
}

namespace Microsoft.WebAnalytics.Contracts
{
    public interface ITrackHandler
    {
        void Track(FrameworkElement associatedObject, AnalyticsEvent analyticsEvent, EventArgs eventArgs);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TrackerAttribute : Attribute
    {
        public TrackerAttribute(Type controlType)
        {
            this.ControlType = controlType;
        }

        public Type ControlType { get; private set; }
    }
}
