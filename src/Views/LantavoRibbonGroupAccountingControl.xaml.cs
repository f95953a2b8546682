using System.Windows;
using System.Windows.Controls;

using De.Lantavo.Common;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupAccountingControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupAccountingControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LantavoRibbonGroupAccountingControl"/> class.
        /// </summary>
        public LantavoRibbonGroupAccountingControl()
        {
            // Loads the accounting items control from XAML.
            this.InitializeComponent();
        }

        /// <summary>
        /// Always use this DependencyProperty for accounting restrictions to enable/disable visibility of an item.
        /// *WARNING! Do not use this for other items as only the best restriction wins* 
        /// </summary>
        /// <remarks>> is valued as greater then =
        /// user restrictions > device restrictions > mandatory = always visible</remarks>
        public static System.Func<object, object, object> FieldRestrictionToVisibility
        {
            get
            {
                // The parameter counts as true only for the exact string "True", so any other
                // value or null is false, and a non-restriction value makes the cast throw.
                return (x, p) => _FieldRestrictionToVisibility((LantavoAccountingFieldRestriction)x, (string)p == "True");
            }
        } // FieldRestrictionToVisibility

        /// <summary>
        /// Visible when exactly one is true: the restriction is MayNever or MustNever, or the
        /// parameter is true. For example, MustNever with "True" gives Hidden, and MustNever with
        /// "False" gives Visible.
        /// </summary>
        private static System.Func<LantavoAccountingFieldRestriction, bool, Visibility> _FieldRestrictionToVisibility = (x, p) => ((x == LantavoAccountingFieldRestriction.MayNever || x == LantavoAccountingFieldRestriction.MustNever) ^ p) ? Visibility.Visible : Visibility.Hidden;
    }
}
