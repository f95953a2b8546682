using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Ribbon.Events;

namespace De.Lantavo.Client.RichClient.Views
{
    using Common = global::De.Lantavo.Common;

    /// <summary>
    /// Interaction logic for LantavoRibbonGroupScalingControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupScalingControl : RibbonGroup
    {
        #region Constructor

        public LantavoRibbonGroupScalingControl()
        {
            InitializeComponent();
        }

        #endregion

        #region ScaleByToVisibilityConverter

        /// <summary>
        /// Visible whenever the value differs from the parameter. For example, value Width with
        /// parameter Width gives Collapsed, and Height with Width gives Visible.
        /// </summary>
        private static Func<Common.LantavoScaleBy, Common.LantavoScaleBy, Visibility> _scaleByToVisibilityConverter =
            (x, p) => x != p ? Visibility.Visible : Visibility.Collapsed;
        public static Func<object, object, object> ScaleByToVisibilityConverter
        {
            // Both arguments are cast to LantavoScaleBy, so a binding that passes any other type
            // throws InvalidCastException.
            get { return (x, p) => _scaleByToVisibilityConverter((Common.LantavoScaleBy)x, (Common.LantavoScaleBy)p); }
        }

        #endregion
    }
}
