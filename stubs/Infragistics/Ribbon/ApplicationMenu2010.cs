// Stand-in for the Infragistics ApplicationMenu2010 and ApplicationMenu2010Item: a menu entry
// whose items either show their content (as a submenu) or raise Click.
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.Ribbon
{
    /// <summary>The application ("File") menu of a <see cref="XamRibbon"/>.</summary>
    public class ApplicationMenu2010 : MenuItem
    {
        public ApplicationMenu2010()
        {
            Header = "File";
        }
    }

    /// <summary>
    /// An entry of the application menu: with content it opens that content; without it raises
    /// Click (MenuItem.Click).
    /// </summary>
    public class ApplicationMenu2010Item : MenuItem
    {
        /// <summary>Content elements are shown as they are, not wrapped into menu items.</summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is UIElement;
        }
    }
}
