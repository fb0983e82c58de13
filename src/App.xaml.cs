/*
 * Picks the UI language from the current culture at startup and swaps in a matching string
 * dictionary from the assembly's Lang folder. The chosen code is kept in a field and reused when a
 * product exits abnormally: a support link carrying the product, exit code and language is shown
 * in a dialog before base handling runs.
 */
using System;
using System.Linq;
using System.Windows;
using System.Globalization;
using QuateRo;

namespace QuateRo.ProductLauncher.BG2EE
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Stays "en" unless startup matches a listed culture, and feeds the lang parameter of the
        /// support link.
        /// </summary>
        private string languageCode = "en";

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            switch (CultureInfo.CurrentCulture.TwoLetterISOLanguageName)
            {
                // Only these codes have a language file; any other culture, e.g. "ja", keeps the
                // default dictionary and "en".
                case "de":
                case "es":
                case "fr":
                case "it":
                case "pl":
                    languageCode = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
                    LoadLanguageResource(languageCode);
                    break;
                default:
                    break;
            }
            
        }

        private void Application_Exit(object sender, ExitEventArgs e)
        {

        }

        private void SetLanguageData(ResourceDictionary lang)
        {
            // The string dictionary is found by a key it holds rather than by index, so the
            // replacement file must define the same keys.
            var pos = CollectionHelpers.Find<ResourceDictionary>(Resources.MergedDictionaries, dict => dict.Contains("S_BGEE_Title"));
            Resources.MergedDictionaries[pos] = lang;
        }

    	private void LoadLanguageResource(string resName) {
    		ResourceDictionary langRd = new ResourceDictionary();
    		langRd.Source = new Uri("pack://application:,,,/BG2EE;component/Lang/" + resName + ".xaml", UriKind.Absolute);
    		SetLanguageData(langRd);
    	}
        protected override void HandleAbnormalExit(QuateRo.Store.ProductID productId, int exitCode)
        {
            // Example: exit code 3 under a Spanish culture gives a link ending in
            // "?error=3&lang=es".
            System.Uri supportLink = new System.Uri(string.Format("http://www.gamevendor.example/support/{0}?error={1}&lang={2}", productId, exitCode, languageCode), System.UriKind.Absolute);

            var d = new AbnormalExitDialog()
            {
            	SupportLink = supportLink,
            };
            // ShowDialog blocks until the dialog closes, so base handling runs only afterwards.
            d.ShowDialog();

            base.HandleAbnormalExit(productId, exitCode);
        }


    }


}
