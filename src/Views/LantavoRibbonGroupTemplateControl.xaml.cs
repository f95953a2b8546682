namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupTemplateControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupTemplateControl
    {
        public LantavoRibbonGroupTemplateControl()
        {
            InitializeComponent();
        }
    }
}
