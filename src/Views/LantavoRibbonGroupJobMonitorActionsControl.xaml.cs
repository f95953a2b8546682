using System.Windows;
using De.Lantavo.Client.RichClient.Models;

namespace De.Lantavo.Client.RichClient.Views
{
	/// <summary>
	/// Interaction logic for LantavoRibbonGroupJobMonitorActionsControl.xaml
	/// </summary>
	public partial class LantavoRibbonGroupJobMonitorActionsControl
	{
		#region Construction

		public LantavoRibbonGroupJobMonitorActionsControl()
		{
			InitializeComponent();
		}

		#endregion

		#region MainMenu handling

		/// <summary>
		/// Handles the Reopen button. Does nothing when the main window is not a LantavoAppMainWindow.
		/// </summary>
		private void ShowJobCreator_Click(object sender, RoutedEventArgs e)
		{
			(Application.Current.MainWindow as LantavoAppMainWindow)?.ShowJobCreator();
		} 
		#endregion
	}
}
