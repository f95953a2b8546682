using System.Windows;
using De.Lantavo.Client.XamlTools.ViewHelpers;
using Infragistics.Windows.Ribbon;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// Helpers for ribbon groups.
    /// </summary>
    public static class LantavoRibbonGroupExtensions
    {
        /// <summary>
        /// Adds a button to the group that opens the <typeparamref name="TWindow"/> editor window
        /// (or activates it when it is already open).
        /// </summary>
        /// <returns>The added button.</returns>
        public static ButtonTool CreateWindowLauncherButtonTool<TWindow>(this RibbonGroup ribbonGroup) where TWindow : Window, new()
        {
            ButtonTool buttonTool = new ButtonTool { Caption = "Edit..." };
            buttonTool.Click += (sender, e) => LantavoWindowSingleton<TWindow>.CreateOrActivateOwnedByNoWindow();
            ribbonGroup.Items.Add(buttonTool);
            return buttonTool;
        }
    }
}
