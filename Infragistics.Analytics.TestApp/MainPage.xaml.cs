/*
 * Hosts the content frame and navigation menu, compares each new URI with the menu items' URIs,
 * and shows an error window when navigation fails.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Infragistics.Controls.Menus;

namespace Infragistics.Analytics.TestApp
{
    public partial class MainPage : UserControl

    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void ContentFrame_Navigated(object sender, NavigationEventArgs e)
        {
            foreach (object child in this.NavigationMenu.Items)
            {
                XamMenuItem item = child as XamMenuItem;

                // The URIs are compared as exact strings, so "/Home" and "/Home/" differ.
                if (item != null && !String.IsNullOrEmpty(item.NavigationUri.ToString()) && e.Uri.ToString().Equals(item.NavigationUri.ToString()))
                {
                }
            }
        }
        private void ContentFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            // Marking the failure handled keeps the exception from propagating.
            e.Handled = true;
            ChildWindow errorWin = new ErrorWindow(e.Uri);
            errorWin.Show();
        }
    }
}
