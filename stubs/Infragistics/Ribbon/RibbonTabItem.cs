// Stand-in for the Infragistics RibbonTabItem: a TabItem whose content lines up its RibbonGroups.
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Infragistics.Windows.Ribbon
{
    /// <summary>A ribbon tab showing its ribbon groups side by side.</summary>
    [ContentProperty(nameof(RibbonGroups))]
    public class RibbonTabItem : TabItem
    {
        private readonly StackPanel _groupsPanel = new StackPanel { Orientation = Orientation.Horizontal };

        public RibbonTabItem()
        {
            Content = _groupsPanel;
            RibbonGroups = new ObservableCollection<RibbonGroup>();
            RibbonGroups.CollectionChanged += (sender, e) =>
            {
                _groupsPanel.Children.Clear();
                foreach (var group in RibbonGroups)
                {
                    _groupsPanel.Children.Add(group);
                }
            };
        }

        /// <summary>The groups shown on this tab.</summary>
        public ObservableCollection<RibbonGroup> RibbonGroups { get; }
    }
}
