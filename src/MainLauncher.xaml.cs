/*
 * Main launcher window: when loaded while already signed in, it jumps the "SignedInAnim"
 * storyboard to its end so the signed-in layout appears at once. It also enables or disables the
 * signed-in panel when the base class asks, and handles the close and minimize buttons.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace QuateRo.ProductLauncher.BG2EE
{
    /// <summary>
    /// Interaction logic for MainLauncher.xaml
    /// </summary>
    public partial class MainLauncher : ProductLauncherWindow
    {
        public MainLauncher()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(MainLauncher_Loaded);
        }

        void MainLauncher_Loaded(object sender, RoutedEventArgs e)
        {
            // If we're logged in already, show the 'logged in' workspace
            if (LoginUI.State.IsSignedIn) {
                Storyboard sb = this.FindResource("SignedInAnim") as Storyboard;
                if (sb != null) {
                    // Starting it as controllable is what lets SkipToFill act on it for this
                    // window.
                    sb.Begin(this, true);
                    sb.SkipToFill(this);
                }
            }
        }

        protected override void EnableOrDisableLoggedInUI(bool enable)
        {
            LoggedInUI.IsEnabled = enable;
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

    }



    /// <summary>
    /// A product status built on a default-constructed Product.
    /// </summary>
    public sealed class ProductInfoLoadingStatusPlaceholder : QuateRo.Store.ProductStatus
    {
        public ProductInfoLoadingStatusPlaceholder()
            : base(new QuateRo.Store.Product())
        {
        }

    }
}
