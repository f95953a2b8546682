using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for the user log-on; its DataContext is the locator's UserLogOnWindowViewModel.
    /// </summary>
    public partial class LantavoUserLogOnWindow : LantavoWindow
    {
        public LantavoUserLogOnWindow()
        {
            InitializeComponent();
        }
    }
}
