// Stand-in for the Infragistics MenuTool and MenuToolPresenter: a drop-down button whose popup
// holds the tool's items (template in Themes/Generic.xaml).
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Windows.Ribbon
{
    /// <summary>
    /// A ribbon tool that drops down a list of tools (buttons, radio buttons, galleries). Clicking
    /// one of its buttons closes the drop-down.
    /// </summary>
    public class MenuTool : ItemsControl, IRibbonTool
    {
        public static readonly DependencyProperty CaptionProperty = ButtonTool.CaptionProperty.AddOwner(typeof(MenuTool));

        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.Register(nameof(IsOpen), typeof(bool), typeof(MenuTool),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        static MenuTool()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MenuTool), new FrameworkPropertyMetadata(typeof(MenuTool)));
        }

        public MenuTool()
        {
            AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((sender, e) =>
            {
                // The drop-down button's own click toggles the menu; any other button picks an entry.
                if (!(e.OriginalSource is MenuToolPresenter))
                {
                    IsOpen = false;
                }
            }));
        }

        public string Caption
        {
            get => (string)GetValue(CaptionProperty);
            set => SetValue(CaptionProperty, value);
        }

        /// <summary>Whether the drop-down is open.</summary>
        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }
    }

    /// <summary>The drop-down button of a <see cref="MenuTool"/>.</summary>
    public class MenuToolPresenter : ToggleButton
    {
    }
}
