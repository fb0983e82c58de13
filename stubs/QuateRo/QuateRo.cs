// A stand-in for the QuateRo launcher framework, which can't be had. It holds only the members
// that src/ uses: it reaches no sign-in service and launches no game.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace QuateRo
{
    public static class CollectionHelpers
    {
        /// <summary>
        /// The index of the first item that matches, -1 when none does.
        /// </summary>
        public static int Find<T>(IList<T> list, Predicate<T> match)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (match(list[i]))
                    return i;
            }
            return -1;
        }
    }
}

namespace QuateRo.Store
{
    public enum ProductID
    {
        BG2EE,
    }

    public class Product
    {
    }

    public class ProductStatus
    {
        public ProductStatus(Product product)
        {
        }
    }
}

namespace QuateRo.ProductLauncher
{
    public class Application : System.Windows.Application
    {
        /// <summary>
        /// Called by the framework when the game exits with a non-zero code. The stand-in launches
        /// no game, and its base does nothing.
        /// </summary>
        protected virtual void HandleAbnormalExit(QuateRo.Store.ProductID productId, int exitCode)
        {
        }
    }

    public class ProductLauncherWindow : Window
    {
        public ProductLauncherWindow()
        {
            this.Loaded += (sender, e) => EnableOrDisableLoggedInUI(QuateRo.UI.SignInState.Current.IsSignedIn);
        }

        protected virtual void EnableOrDisableLoggedInUI(bool enable)
        {
        }
    }
}

namespace QuateRo.UI
{
    /// <summary>
    /// The one sign-in state, shared by SignInControl and the launcher window. The stand-in reaches
    /// no sign-in service: nobody is signed in unless a caller sets it.
    /// </summary>
    public class SignInState
    {
        public static readonly SignInState Current = new SignInState();

        public bool IsSignedIn { get; set; }
    }

    public class SignInControl : Control
    {
        public SignInState State
        {
            get { return SignInState.Current; }
        }
    }

    public class WebText : Control
    {
    }

    public class ContentWithFallbackControl : ContentControl
    {
    }
}
