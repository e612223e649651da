// Stand-in for the browser plug-in's System.Windows.FrameworkElement: a plain class, the base of
// the stand-in controls that the tracking handlers receive.
namespace System.Windows
{
    public class FrameworkElement
    {
    }
}
