using System.Windows.Controls;
using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The control shown in the main window's preview pane.
    /// </summary>
    public class LantavoFlatPreviewPaneControl : LantavoControl
    {
    }

    /// <summary>
    /// The log-on indicator in the main window's status bar.
    /// </summary>
    public class LantavoLogOnControl : LantavoControl
    {
    }

    /// <summary>
    /// A button that runs an action (for example the OK of a dialog).
    /// </summary>
    public class LantavoActionButton : Button
    {
    }

    /// <summary>
    /// A radio button that shows an image as its content.
    /// </summary>
    public class LantavoImageRadioButton : RadioButton
    {
    }
}
