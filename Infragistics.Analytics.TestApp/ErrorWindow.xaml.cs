/*
 * Displays a failed navigation's URI in a child window, which closes with a true dialog result
 * when OK is clicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Analytics.TestApp
{
    /// <summary>
    /// Shows the URI of a navigation that failed.
    /// </summary>
    public partial class ErrorWindow : ChildWindow
    {
        public ErrorWindow(Uri uri)
        {
            InitializeComponent();
            // A null URI leaves the text empty instead of throwing.
            this.UriText.Text = uri != null ? uri.ToString() : string.Empty;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
