using System.Windows;
using System.Windows.Controls;

namespace De.Lantavo.Client.Common.Views
{
    /// <summary>
    /// The window of the Lantavo clients.
    /// </summary>
    public class LantavoWindow : Window
    {
        public LantavoWindow()
        {
            // Every derived window takes the application's style for LantavoWindow (its frame),
            // which a style keyed by the type alone would give only to LantavoWindow itself.
            SetResourceReference(StyleProperty, typeof(LantavoWindow));
        }
    }

    /// <summary>
    /// The user control of the Lantavo clients.
    /// </summary>
    public class LantavoControl : UserControl
    {
    }

    /// <summary>
    /// The button of the Lantavo clients.
    /// </summary>
    public class LantavoButton : Button
    {
    }

    /// <summary>
    /// Selects the server connection.
    /// </summary>
    public class LantavoServerConnectionControl : ComboBox
    {
    }

    /// <summary>
    /// A combo box editor.
    /// </summary>
    public class LantavoComboEditor : ComboBox
    {
    }
}
