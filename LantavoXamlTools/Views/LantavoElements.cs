using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using De.Lantavo.Client.Common.Views;
using De.Lantavo.Client.XamlTools.ViewModelHelpers;
using De.Lantavo.Common.Model;
using GalaSoft.MvvmLight.Messaging;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The control shown in the main window's preview pane: the first page selected in the job
    /// creator (its DataContext), drawn by the page viewer; a double-click asks for the area
    /// preview of that page. With no page selected it shows nothing.
    /// </summary>
    public class LantavoFlatPreviewPaneControl : LantavoControl
    {
        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register(nameof(SelectedItems), typeof(IEnumerable), typeof(LantavoFlatPreviewPaneControl),
                new PropertyMetadata(null, (d, e) => ((LantavoFlatPreviewPaneControl)d).ShowSelectedPage()));

        private readonly TextBlock _pageHeader = new TextBlock();
        private readonly DockPanel _pagePanel = new DockPanel();
        private LantavoJobPage _selectedPage;

        public LantavoFlatPreviewPaneControl()
        {
            DockPanel.SetDock(_pageHeader, Dock.Top);
            _pagePanel.Children.Add(_pageHeader);
            _pagePanel.Children.Add(new LantavoJobPageViewerControl());
            SetBinding(SelectedItemsProperty, new Binding("SelectedItems"));
            MouseDoubleClick += (sender, e) =>
            {
                if (_selectedPage != null)
                {
                    Messenger.Default.Send(new LantavoAreaPreviewMessageObject(_selectedPage));
                }
            };
        }

        /// <summary>
        /// The items selected in the job creator.
        /// </summary>
        public IEnumerable SelectedItems
        {
            get => (IEnumerable)GetValue(SelectedItemsProperty);
            set => SetValue(SelectedItemsProperty, value);
        }

        private void ShowSelectedPage()
        {
            _selectedPage = SelectedItems?.OfType<LantavoJobPage>().FirstOrDefault();
            _pageHeader.Text = _selectedPage == null ? null : _selectedPage.FileName + ", page " + _selectedPage.PageNumber;
            Content = _selectedPage == null ? null : _pagePanel;
        }
    }

    /// <summary>
    /// The log-on indicator in the main window's status bar: shows who is signed in, or that
    /// nobody is; a click asks to log on, or signs out. Its DataContext is a log-on view model.
    /// </summary>
    public class LantavoLogOnControl : LantavoControl
    {
        public LantavoLogOnControl()
        {
            TextBlock text = new TextBlock();
            text.SetBinding(TextBlock.TextProperty, new Binding("UserName") { StringFormat = "Logged on as {0}", TargetNullValue = "Not logged on" });
            Button button = new Button { Content = text };
            button.SetBinding(ButtonBase.CommandProperty, new Binding("LogOnOffCommand"));
            Content = button;
        }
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
