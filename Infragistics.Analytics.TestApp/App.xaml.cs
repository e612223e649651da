/*
 * Subscribes the Startup handler in the constructor, before InitializeComponent, so the handler
 * that sets the root visual runs once the application starts.
 */
using System.Windows;

namespace Infragistics.Analytics.TestApp
{
    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            InitializeComponent();
        }

        // The application starts on MainPage.
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }
    }
}
