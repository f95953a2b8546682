/*
 * Code-behind for the template setting control: the constructor only calls InitializeComponent to
 * load the XAML, and the class adds nothing to LantavoControl.
 */
using System.Windows;
using System.Windows.Controls;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoTemplateSettingControl.xaml
    /// </summary>
    public partial class LantavoTemplateSettingControl : LantavoControl
    {
        public LantavoTemplateSettingControl()
        {
            InitializeComponent();
        }
    }
}
