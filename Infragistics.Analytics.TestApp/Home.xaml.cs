/*
 * A navigation page that shows, in an image field, the picture named by the Tag of whichever tree
 * item the user makes active in the gallery tree.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Infragistics.Controls.Menus;
using System.Windows.Media.Imaging;

namespace Infragistics.Analytics.TestApp
{
    public partial class Home : Page

    {
        public Home()
        {
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
           
        }

        private void TreeGallery_ActiveItemChanged(object sender, EventArgs e)
        {
            if (this.TreeGallery.ActiveItem != null)
            {
                // The cast yields null for an active item that is not a XamTreeItem, and the check
                // below then skips it.
                XamTreeItem item = this.TreeGallery.ActiveItem as XamTreeItem;

                if (item != null && item.Tag != null)
                {
                    // The Tag's text is read as a relative URI. Items without a Tag leave the
                    // current image unchanged.
                    ImageSource img = new BitmapImage(new Uri(item.Tag.ToString(), UriKind.Relative));

                    this.ImageField.SetValue(Image.SourceProperty, img);
                }
            }
        }
    }
}
