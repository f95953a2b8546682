using System.Windows;
using De.Lantavo.Client.RichClient.Models;
using De.Lantavo.Client.RichClient.ViewModels;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.RichClient.Views
{
	/// <summary>
	/// Interaction logic for LantavoRibbonGroupSecurePrintingControl.xaml
	/// </summary>
	public partial class LantavoRibbonGroupSecurePrintingControl
	{
		#region Construction

		public LantavoRibbonGroupSecurePrintingControl()
		{
			InitializeComponent();
		}

		#endregion

		#region Events

		/// <summary>
		/// Each button passes its own mode to the shared command. The "as" cast gives null when
		/// DataContext is not a LantavoRibbonGroupJobSettingsViewModel, and the call then throws.
		/// </summary>
		private void ribbtnSecureNone_Click(object sender, RoutedEventArgs e)
		{
			(this.DataContext as LantavoRibbonGroupJobSettingsViewModel).SetSecurePrintingModeCommand.Execute(LantavoSecurePrintingMode.None);
		}

		/// <summary>
		/// The Token button maps to the LdapAuthenticate mode, not to a mode named Token.
		/// </summary>
		private void ribbtnSecureToken_Click(object sender, RoutedEventArgs e)
		{
			(this.DataContext as LantavoRibbonGroupJobSettingsViewModel).SetSecurePrintingModeCommand.Execute(LantavoSecurePrintingMode.LdapAuthenticate);
		}

		private void ribbtnSecureUser_Click(object sender, RoutedEventArgs e)
		{
			(this.DataContext as LantavoRibbonGroupJobSettingsViewModel).SetSecurePrintingModeCommand.Execute(LantavoSecurePrintingMode.User);
		}

		#endregion
	}
}
