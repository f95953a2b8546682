using System;
using System.Windows;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.RichClient.Views
{
	/// <summary>
	/// Interaction logic for LantavoRibbonGroupExitTrayControl.xaml
	/// </summary>
	public partial class LantavoRibbonGroupExitTrayControl
	{
		#region Construction

		public LantavoRibbonGroupExitTrayControl()
		{
			InitializeComponent();
		}

		#endregion

		#region Public Properties

	    /// <summary>
	    /// Untyped wrapper for the binding layer: both arguments must be LantavoExitTrayLocation
	    /// values, or the cast throws.
	    /// </summary>
	    public static Func<object, object, object> ExitTrayLocationToVisibility
	    {
	        get
	        {
                return ((x, p) => _ExitTrayToVisibility(((LantavoExitTrayLocation)x), ((LantavoExitTrayLocation)p)));
	        }
	    }

        /// <summary>
        /// Visible when every flag of p is set in x; a p with no flags is always Visible.
        /// </summary>
        private static Func<LantavoExitTrayLocation, LantavoExitTrayLocation, Visibility> _ExitTrayToVisibility
	        = (x, p) => !x.HasFlag(p) ? Visibility.Collapsed : Visibility.Visible;

		#endregion
	}
}
