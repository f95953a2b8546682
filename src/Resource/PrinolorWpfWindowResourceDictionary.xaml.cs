using System.Windows;
using System.Windows.Input;
using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.RichClient.Resource
{
    /// <summary>
    /// Interaction logic for PrinolorWpfWindowResourceDictionary.xaml
    /// </summary>
    public partial class PrinolorWpfWindowResourceDictionary : ResourceDictionary
    {
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public PrinolorWpfWindowResourceDictionary()
        {
            this.InitializeComponent();
        }
        #endregion

        #region control event handler

        /// <summary>
        /// handles the click event of the close button
        /// </summary>
        /// <param name="sender"><see cref="LantavoButton"/></param>
        /// <param name="e"><see cref="RoutedEventArgs"/></param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // TemplatedParent is the Window only when this button sits inside the window's control
            // template; an element outside a template has a null parent and the click does
            // nothing.
            Window window = (Window)((FrameworkElement)sender).TemplatedParent;
            if (window != null)
            {
                window.Close();
            }
        }

        /// <summary>
        /// handles the click event of the restore button
        /// </summary>
        /// <param name="sender"><see cref="LantavoButton"/></param>
        /// <param name="e"><see cref="RoutedEventArgs"/></param>
        private void btnRestore_Click(object sender, RoutedEventArgs e)
        {
            Window window = (Window)((FrameworkElement)sender).TemplatedParent;
            if (window != null)
            {
                // Any state other than Normal, including Minimized, goes back to Normal, so the
                // button toggles between Normal and Maximized.
                if (window.WindowState == WindowState.Normal)
                {
                    window.WindowState = WindowState.Maximized;
                }
                else
                {
                    window.WindowState = WindowState.Normal;
                }
            }
        }

        /// <summary>
        /// handles the click event of the minimize button
        /// </summary>
        /// <param name="sender"><see cref="LantavoButton"/></param>
        /// <param name="e"><see cref="RoutedEventArgs"/></param>
        private void btnMinimize_Click(object sender, RoutedEventArgs e)
        {
            Window window = (Window)((FrameworkElement)sender).TemplatedParent;
            if (window != null)
            {
                window.WindowState = WindowState.Minimized;
            }
        }

        /// <summary>
        /// handles the mouse left button down event of the window border button grid
        /// </summary>
        /// <param name="sender"><see cref="System.Windows.Controls.Grid"/></param>
        /// <param name="e"><see cref="MouseButtonEventArgs"/></param>
        private void WindowBorderButtonGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The grid must be part of the window template for TemplatedParent to resolve to the
            // Window; DragMove is called from the left button down handler so the drag starts
            // under the mouse.
            Window window = (Window)((FrameworkElement)sender).TemplatedParent;
            if (window != null)
            {
                window.DragMove();
            }
        }
        #endregion
    }
}
