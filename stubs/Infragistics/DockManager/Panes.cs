// Stand-in for the Infragistics dock manager containers: DocumentContentHost (the document
// area), SplitPane (panes side by side) and TabGroupPane (ContentPanes as tabs).
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Infragistics.Windows.DockManager
{
    /// <summary>
    /// The document area of a <see cref="XamDockManager"/>; its panes have PaneLocation Document.
    /// </summary>
    public class DocumentContentHost : ContentControl
    {
    }

    /// <summary>Holds panes side by side; collapses while none of them is visible.</summary>
    public class SplitPane : ItemsControl
    {
        public SplitPane()
        {
            var panel = new FrameworkElementFactory(typeof(UniformGrid));
            panel.SetValue(UniformGrid.RowsProperty, 1);
            ItemsPanel = new ItemsPanelTemplate(panel);
        }

        internal void UpdateVisibility()
        {
            Visibility = Items.OfType<UIElement>().Any(element => element.Visibility == Visibility.Visible) ? Visibility.Visible : Visibility.Collapsed;
        }
    }

    /// <summary>
    /// Shows its ContentPanes as tabs, each tab header with the pane's Header and a close button.
    /// A hidden pane's tab is hidden too; the group collapses while no pane is visible.
    /// </summary>
    public class TabGroupPane : TabControl
    {
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            var tab = element as TabItem;
            var pane = item as ContentPane;
            if (tab == null || pane == null)
            {
                return;
            }
            var title = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
            title.SetBinding(TextBlock.TextProperty, new Binding(nameof(ContentPane.Header)) { Source = pane });
            var closeButton = new Button { Content = "\u00D7", Margin = new Thickness(6, 0, 0, 0), Padding = new Thickness(3, 0, 3, 0), ToolTip = "Close" };
            closeButton.Click += (sender, e) => pane.Close();
            var header = new StackPanel { Orientation = Orientation.Horizontal };
            header.Children.Add(title);
            header.Children.Add(closeButton);
            tab.Header = header;
            tab.SetBinding(VisibilityProperty, new Binding(nameof(Visibility)) { Source = pane });
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            (SelectedItem as ContentPane)?.MarkActivated();
        }

        /// <summary>Moves the selection off a hidden pane and shows or collapses the group.</summary>
        internal void UpdatePanes()
        {
            var visiblePanes = Items.OfType<ContentPane>().Where(pane => pane.Visibility == Visibility.Visible).ToList();
            var selected = SelectedItem as ContentPane;
            if (selected == null || selected.Visibility != Visibility.Visible)
            {
                SelectedItem = visiblePanes.FirstOrDefault();
            }
            Visibility = visiblePanes.Any() ? Visibility.Visible : Visibility.Collapsed;
            (Parent as SplitPane)?.UpdateVisibility();
        }
    }
}
