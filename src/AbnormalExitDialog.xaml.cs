using System;
using System.Windows;
using System.Windows.Controls;

namespace QuateRo.ProductLauncher.BG2EE
{
    /// <summary>
    /// Interaction logic for AbnormalExitDialog.xaml
    /// </summary>
    public partial class AbnormalExitDialog : System.Windows.Window
    {
        public AbnormalExitDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Support page URI the dialog is meant to show. It defaults to null, so it must be set
        /// before ShowDialog, as HandleAbnormalExit does.
        /// </summary>
        public System.Uri SupportLink
        {
            get { return (System.Uri)GetValue(SupportLinkProperty); }
            set { SetValue(SupportLinkProperty, value); }
        }

        // Using a DependencyProperty as the backing store for SupportLink.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty SupportLinkProperty =
            DependencyProperty.Register("SupportLink", typeof(System.Uri), typeof(AbnormalExitDialog), new UIPropertyMetadata(null));
    }
}
