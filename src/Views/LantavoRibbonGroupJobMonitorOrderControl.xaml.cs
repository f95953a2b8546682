using System.Windows;
using De.Lantavo.Client.RichClient.Models;

namespace De.Lantavo.Client.RichClient.Views
{
	/// <summary>
	/// Interaction logic for LantavoRibbonGroupJobMonitorOrderControl.xaml
	/// </summary>
	public partial class LantavoRibbonGroupJobMonitorOrderControl
	{
		#region Construction

		public LantavoRibbonGroupJobMonitorOrderControl()
		{
			InitializeComponent();
		}

		#endregion

		#region MainMenu handling

		/// <summary>
		/// Does nothing when the main window is not a LantavoAppMainWindow, for example before it is
		/// set.
		/// </summary>
		private void ShowJobCreator_Click(object sender, RoutedEventArgs e)
		{
			(Application.Current.MainWindow as LantavoAppMainWindow)?.ShowJobCreator();
		} 
		#endregion
	}
}
