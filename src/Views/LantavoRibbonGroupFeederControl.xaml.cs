using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

using De.Lantavo.Common.Model;

using Infragistics.Windows.Ribbon;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupFeederControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupFeederControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LantavoRibbonGroupFeederControl"/> class.
        /// </summary>
        public LantavoRibbonGroupFeederControl()
        {
            // Loads the feeder radio buttons and the other-feeder menu from XAML.
            this.InitializeComponent();
        }

        /// <summary>
        /// This attached property is used to globally set the placement for all menu
        /// items within this window's container.
        /// </summary>
        public static readonly DependencyProperty MenuPlacementProperty = DependencyProperty.RegisterAttached(
            "MenuPlacement",
            typeof(PlacementMode),
            typeof(LantavoRibbonGroupFeederControl),
            new FrameworkPropertyMetadata(PlacementMode.Bottom, FrameworkPropertyMetadataOptions.Inherits, OnMenuPlacementChanged));

        /// <summary>
        /// This is a static accessor to get the value of the <see cref="MenuPlacementProperty"/>.
        /// Generally this is not called but is here as per the attached property ettiquette.
        /// </summary>
        /// <param name="obj">Object we want to get the <see cref="MenuPlacementProperty"/> value from.</param>
        /// <returns>Value of <see cref="MenuPlacementProperty"/></returns>
        public static PlacementMode GetMenuPlacement(DependencyObject obj)
        {
            // The getter throws on null, while SetMenuPlacement ignores null.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            return (PlacementMode)obj.GetValue(MenuPlacementProperty);
        }

        /// <summary>
        /// This is a static accessor to set the <see cref="MenuPlacementProperty"/>.
        /// </summary>
        /// <param name="obj">Object we want to set the <see cref="MenuPlacementProperty"/> on.</param>
        /// <param name="value">The value we want to set it to.</param>
        public static void SetMenuPlacement(DependencyObject obj, PlacementMode value)
        {
            // A null target is silently ignored instead of throwing.
            if (obj != null)
            {
                obj.SetValue(MenuPlacementProperty, value);
            }
        }

        /// <summary>
        /// Event handler for when <see cref="MenuPlacementProperty"/> value has changed.
        /// </summary>
        /// <param name="o">Object that the <see cref="MenuPlacementProperty"/> was changed on.</param>
        /// <param name="e">Event arguments.</param>
        private static void OnMenuPlacementChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            // The value is inherited by every descendant, and only MenuItems and MenuTools react to it.
            Control menuItem = o is MenuItem || o is MenuTool ? (Control)o : null;

            if (menuItem != null)
            {
                // If the menu item has been loaded, we can directly update
                // the placement, else we need to wait till its loaded.
                if (menuItem.IsLoaded)
                {
                    // The template and its popup exist only after loading, so the value is applied
                    // right away here.
                    SetPopupPlacement(menuItem, (PlacementMode)e.NewValue);
                }
                else
                {
                    // One handler per menu item, which applies the value current at each Loaded.
                    menuItem.Loaded -= MenuItem_Loaded;
                    menuItem.Loaded += MenuItem_Loaded;
                }
            }
        }

        private static void MenuItem_Loaded(object sender, RoutedEventArgs e)
        {
            Control menuItem = (Control)sender;
            SetPopupPlacement(menuItem, GetMenuPlacement(menuItem));
        }

        /// <summary>
        /// Sets the placement on actual Popup control.
        /// </summary>
        private static void SetPopupPlacement(Control menuItem, PlacementMode placementMode)
        {
            // Depends on the menu item template naming its popup "PART_Popup"; with any other
            // template nothing happens.
            Popup popup = menuItem.Template.FindName("PART_Popup", menuItem) as Popup;

            if (popup != null)
            {
                popup.Placement = placementMode;
            }
        }

        /// <summary>
        /// Konflikt zwischen dem Anklicken eines MenuTools und dem Anklicken des Textfeldes im MenuTool.
        /// Ziel: Einstellung der Eigenschaft IsOpen=False des Popup-Menüs der Klasse Menutool.
        /// Eine Einstellung der entsprechenden Command-Properties des Menu-Tools war nicht möglich.
        /// Stattdessen wird nun beim Textfeld das Event MouseLeftButtonUp abgefangen und die
        /// IsOpen-Eigenschaft des Popups (NIE Drivers, NIE Weight) auf False gesetzt (mittels Dispatcher).
        /// </summary>
        private void TextBlock_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Climbs the logical tree through Parent, not the visual tree, until it reaches the
            // nearest enclosing Popup.
            FrameworkElement parent = sender as FrameworkElement;
            while (parent != null)
            {
                Popup popup = parent as Popup;
                if (popup != null)
                {
                    // Closes only the innermost popup, and stops there.
                    popup.IsOpen = false;
                    return;
                }

                // Ends the loop once an element has no FrameworkElement parent, leaving every
                // popup open.
                parent = parent.Parent as FrameworkElement;
            }
        }
    }
}
