// Stand-in for the Infragistics RibbonGroup: an ItemsControl that lines up any children (tools,
// panels, editors) with its Caption below them (template in Themes/Generic.xaml).
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.Ribbon
{
    /// <summary>A captioned group of tools on a ribbon tab. Children come from XAML or Items.Add.</summary>
    public class RibbonGroup : ItemsControl
    {
        public static readonly DependencyProperty CaptionProperty = ButtonTool.CaptionProperty.AddOwner(typeof(RibbonGroup));

        static RibbonGroup()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RibbonGroup), new FrameworkPropertyMetadata(typeof(RibbonGroup)));
        }

        public string Caption
        {
            get => (string)GetValue(CaptionProperty);
            set => SetValue(CaptionProperty, value);
        }
    }
}
