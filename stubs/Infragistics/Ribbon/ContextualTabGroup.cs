// Stand-in for the Infragistics ContextualTabGroup: tabs that the XamRibbon shows only while the
// group is visible.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

namespace Infragistics.Windows.Ribbon
{
    /// <summary>A group of ribbon tabs that is shown or hidden as a whole.</summary>
    [ContentProperty(nameof(Tabs))]
    public class ContextualTabGroup : DependencyObject
    {
        private bool _isVisible = true;

        public ContextualTabGroup()
        {
            Tabs = new ObservableCollection<RibbonTabItem>();
            Tabs.CollectionChanged += (sender, e) => Ribbon?.RefreshTabs();
        }

        /// <summary>The text of the group; the ribbon shows it before the header of each of its tabs.</summary>
        public string Caption { get; set; }

        /// <summary>The tabs of the group.</summary>
        public ObservableCollection<RibbonTabItem> Tabs { get; }

        /// <summary>Whether the ribbon shows the group's tabs (true by default).</summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (_isVisible != value)
                {
                    _isVisible = value;
                    Ribbon?.RefreshTabs();
                }
            }
        }

        /// <summary>The ribbon whose ContextualTabGroups hold this group.</summary>
        internal XamRibbon Ribbon { get; set; }
    }
}
