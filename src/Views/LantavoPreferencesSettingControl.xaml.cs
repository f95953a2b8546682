/*
 * Keeps the theme combo box in step with the rest of the application through MVVM Light's default
 * Messenger. A string message with the "DisplayTheme" token selects the matching item, and each
 * selection change sends the chosen identifier with the "PersistTheme" token. Items are matched by
 * their string Content.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Views;
using De.Lantavo.Common;
using GalaSoft.MvvmLight.Messaging;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoPreferencesSettingControl.xaml
    /// </summary>
    public partial class LantavoPreferencesSettingControl : LantavoControl
    {
        public LantavoPreferencesSettingControl()
        {
            Messenger.Default.Register<string>(this, "DisplayTheme", LoadTheme);

            InitializeComponent();

            // Attached after InitializeComponent because cbxTheme is assigned only there, so
            // selections made while the XAML loads send nothing.
            cbxTheme.SelectionChanged += Theme_SelectionChanged;
        }

        private void Theme_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With no selection, this sends null as the identifier.
            string themeId = GetThemeIdentifier(cbxTheme.SelectedItem as ComboBoxItem);
            Messenger.Default.Send(themeId, "PersistTheme");
        }

        private void LoadTheme(string themeIdentifier)
        {
            ComboBoxItem item = GetThemeItem(cbxTheme.Items.OfType<ComboBoxItem>(), themeIdentifier);
            // A changed SelectedItem raises SelectionChanged, so a loaded theme is sent straight
            // back as PersistTheme; if a fallback item was chosen, its identifier is sent instead
            // of the requested one.
            cbxTheme.SelectedItem = item;
        }

        private static ComboBoxItem GetThemeItem(IEnumerable<ComboBoxItem> items, string themeIdentifier)
        {
            ComboBoxItem item = items.FirstOrDefault(x => GetThemeIdentifier(x) == themeIdentifier);
            // If nothing matches, falls back to the "DORRELOR" item and then to the first item.
            // With no items at all, the result is null.
            if (item == null) item = items.FirstOrDefault(x => GetThemeIdentifier(x) == "DORRELOR") ?? items.FirstOrDefault();
            return item;
        }

        private static string GetThemeIdentifier(ComboBoxItem item)
        {
            // Gives null for a null item or for non-string content, so such items match only a
            // null identifier.
            return item?.Content as string;
        }
    }
}
