using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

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
    /// Selects the server connection. Its DataContext (a server connection view model) gives the
    /// connection settings, the selected one, and the commands of its context menu that add a
    /// setting and edit the selected one.
    /// </summary>
    public class LantavoServerConnectionControl : ComboBox
    {
        public LantavoServerConnectionControl()
        {
            SetBinding(ItemsSourceProperty, new Binding("ConnectionSettings"));
            SetBinding(SelectedItemProperty, new Binding("SelectedConnectionSetting"));

            MenuItem addItem = new MenuItem { Header = "Add connection..." };
            addItem.SetBinding(MenuItem.CommandProperty, new Binding("AddConnectionSettingCommand"));
            MenuItem editItem = new MenuItem { Header = "Edit connection..." };
            editItem.SetBinding(MenuItem.CommandProperty, new Binding("EditConnectionSettingCommand"));
            ContextMenu = new ContextMenu { Items = { addItem, editItem } };
        }
    }

    /// <summary>
    /// A combo box editor.
    /// </summary>
    public class LantavoComboEditor : ComboBox
    {
    }
}
