// Stand-in for the Infragistics XamRibbon: a menu for the ApplicationMenu2010 above a TabControl
// that holds the Tabs and the tabs of every visible ContextualTabGroup.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Windows.Ribbon
{
    /// <summary>A ribbon: selectable tabs of ribbon groups plus an application menu.</summary>
    public class XamRibbon : SingleChildControl
    {
        private readonly DockPanel _root = new DockPanel();
        private readonly Menu _menu = new Menu();
        private readonly TabControl _tabControl = new TabControl();
        private ApplicationMenu2010 _applicationMenu;

        public XamRibbon()
        {
            Tabs = new ObservableCollection<RibbonTabItem>();
            Tabs.CollectionChanged += (sender, e) => RefreshTabs();
            ContextualTabGroups = new ObservableCollection<ContextualTabGroup>();
            ContextualTabGroups.CollectionChanged += ContextualTabGroups_CollectionChanged;

            DockPanel.SetDock(_menu, Dock.Top);
            _root.Children.Add(_menu);
            _root.Children.Add(_tabControl);
            SetChild(_root);
        }

        /// <summary>The application menu, shown as the first entry of the menu above the tabs.</summary>
        public ApplicationMenu2010 ApplicationMenu2010
        {
            get { return _applicationMenu; }
            set
            {
                if (_applicationMenu != null)
                {
                    _menu.Items.Remove(_applicationMenu);
                }
                _applicationMenu = value;
                if (value != null)
                {
                    _menu.Items.Insert(0, value);
                }
            }
        }

        /// <summary>The tabs that are always shown.</summary>
        public ObservableCollection<RibbonTabItem> Tabs { get; }

        /// <summary>
        /// Groups of tabs that are shown after <see cref="Tabs"/> while the group is visible.
        /// </summary>
        public ObservableCollection<ContextualTabGroup> ContextualTabGroups { get; }

        /// <summary>The selected tab; setting a tab that is not shown is ignored.</summary>
        public RibbonTabItem SelectedTab
        {
            get { return _tabControl.SelectedItem as RibbonTabItem; }
            set
            {
                if (value != null && _tabControl.Items.Contains(value))
                {
                    _tabControl.SelectedItem = value;
                }
            }
        }

        /// <summary>Selects the shown tab after the selected one (nothing happens on the last one).</summary>
        public void SelectNextTab()
        {
            int index = _tabControl.Items.IndexOf(SelectedTab);
            if (index + 1 < _tabControl.Items.Count)
            {
                _tabControl.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// Shows the tabs and the tabs of the visible contextual groups, in that order, keeping
        /// the selection when the selected tab is still shown.
        /// </summary>
        internal void RefreshTabs()
        {
            var selected = SelectedTab;
            var shown = Tabs.Concat(ContextualTabGroups.Where(group => group.IsVisible).SelectMany(group => group.Tabs)).ToList();
            foreach (var tab in _tabControl.Items.OfType<RibbonTabItem>().Except(shown).ToList())
            {
                _tabControl.Items.Remove(tab);
            }
            for (int i = 0; i < shown.Count; i++)
            {
                if (i >= _tabControl.Items.Count || _tabControl.Items[i] != shown[i])
                {
                    _tabControl.Items.Remove(shown[i]);
                    _tabControl.Items.Insert(i, shown[i]);
                }
            }
            _tabControl.SelectedItem = shown.Contains(selected) ? selected : shown.FirstOrDefault();
        }

        private void ContextualTabGroups_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (ContextualTabGroup group in ContextualTabGroups)
            {
                group.Ribbon = this;
                foreach (RibbonTabItem tab in group.Tabs)
                {
                    tab.HeaderStringFormat = group.Caption == null ? null : group.Caption + ": {0}";
                }
            }
            RefreshTabs();
        }
    }
}
