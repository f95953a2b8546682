using System.Windows;

namespace De.Lantavo.Client.XamlTools.ViewHelpers
{
    /// <summary>
    /// Keeps at most one open window of type <typeparamref name="TWindow"/>: opening it again
    /// activates the open one. A closed window is forgotten, so the next call creates a new one.
    /// </summary>
    /// <typeparam name="TWindow">The window type.</typeparam>
    public static class LantavoWindowSingleton<TWindow> where TWindow : Window, new()
    {
        /// <summary>
        /// The open window, or null when none is open.
        /// </summary>
        public static TWindow Instance { get; private set; }

        /// <summary>
        /// Shows the window without owner, or activates it when it is already open.
        /// </summary>
        public static void CreateOrActivateOwnedByNoWindow()
        {
            CreateOrActivate(null, false);
        }

        /// <summary>
        /// Shows the window owned by the application's main window (it stays above it and
        /// closes with it), or activates it when it is already open.
        /// </summary>
        /// <param name="modal">
        /// true: the main window is disabled until this window closes, so the user must finish
        /// with it first. The call still returns at once (Show, not ShowDialog), so the caller can
        /// set up <see cref="Instance"/>'s view model after opening it.
        /// </param>
        public static void CreateOrActivateOwnedByMainWindow(bool modal)
        {
            CreateOrActivate(Application.Current.MainWindow, modal);
        }

        private static void CreateOrActivate(Window owner, bool modal)
        {
            if (Instance != null)
            {
                Instance.Activate();
                return;
            }

            TWindow window = new TWindow();
            if (owner != null)
            {
                window.Owner = owner;
                if (modal)
                {
                    // Enabled again on Closing, not Closed, so that Windows hands the activation
                    // back to the owner rather than to another application.
                    owner.IsEnabled = false;
                    window.Closing += (sender, e) => owner.IsEnabled = true;
                }
            }
            window.Closed += (sender, e) => Instance = null;
            Instance = window;
            window.Show();
        }
    }
}
