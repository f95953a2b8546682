// Stand-in for the Infragistics XamDockManager: docks each SplitPane of Panes on the side its
// InitialLocation names (with a bar to resize it) around its Content, the DocumentContentHost.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Infragistics.Windows.DockManager
{
    /// <summary>A docking layout: a document area with panes docked around it.</summary>
    public class XamDockManager : SingleChildControl
    {
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register(nameof(Content), typeof(object), typeof(XamDockManager),
                new PropertyMetadata(null, (d, e) => ((XamDockManager)d).LayoutPanes()));

        public static readonly DependencyProperty InitialLocationProperty =
            DependencyProperty.RegisterAttached("InitialLocation", typeof(InitialPaneLocation), typeof(XamDockManager),
                new PropertyMetadata(InitialPaneLocation.DockedLeft, OnInitialLocationChanged));

        private readonly DockPanel _root = new DockPanel();

        public XamDockManager()
        {
            Panes = new ObservableCollection<SplitPane>();
            Panes.CollectionChanged += (sender, e) => LayoutPanes();
            SetChild(_root);
        }

        /// <summary>The document area, usually a <see cref="DocumentContentHost"/>.</summary>
        public object Content
        {
            get => GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        /// <summary>The docked panes; the first one is docked outermost.</summary>
        public ObservableCollection<SplitPane> Panes { get; }

        public static InitialPaneLocation GetInitialLocation(DependencyObject element)
        {
            return (InitialPaneLocation)element.GetValue(InitialLocationProperty);
        }

        public static void SetInitialLocation(DependencyObject element, InitialPaneLocation value)
        {
            element.SetValue(InitialLocationProperty, value);
        }

        /// <summary>Every ContentPane of the document area and the docked panes.</summary>
        public IEnumerable<ContentPane> GetPanes(PaneNavigationOrder order)
        {
            return Descendants(this).OfType<ContentPane>().OrderByDescending(pane => pane.ActivationStamp).ToList();
        }

        /// <summary>
        /// The logical descendants of <paramref name="element"/>, not looking inside ContentPanes.
        /// </summary>
        private static IEnumerable<object> Descendants(DependencyObject element)
        {
            foreach (object child in LogicalTreeHelper.GetChildren(element))
            {
                yield return child;
                if (child is DependencyObject && !(child is ContentPane))
                {
                    foreach (object descendant in Descendants((DependencyObject)child))
                    {
                        yield return descendant;
                    }
                }
            }
        }

        private static void OnInitialLocationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DependencyObject parent = LogicalTreeHelper.GetParent(d);
            while (parent != null && !(parent is XamDockManager))
            {
                parent = LogicalTreeHelper.GetParent(parent);
            }
            (parent as XamDockManager)?.LayoutPanes();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            LayoutPanes();
        }

        /// <summary>
        /// Docks the panes in order (the first outermost), each with a bar to resize it, and fills
        /// the rest with the content.
        /// </summary>
        private void LayoutPanes()
        {
            _root.Children.Clear();
            foreach (var pane in Panes)
            {
                var dock = (Dock)GetInitialLocation(pane);
                bool stacked = dock == Dock.Top || dock == Dock.Bottom;
                var resizeBar = new Thumb { Width = stacked ? double.NaN : 4, Height = stacked ? 4 : double.NaN, Cursor = stacked ? Cursors.SizeNS : Cursors.SizeWE };
                resizeBar.SetBinding(VisibilityProperty, new Binding(nameof(Visibility)) { Source = pane });
                resizeBar.DragDelta += (sender, e) =>
                {
                    double change = stacked ? e.VerticalChange : e.HorizontalChange;
                    change = dock == Dock.Left || dock == Dock.Top ? change : -change;
                    if (stacked)
                    {
                        pane.Height = Math.Max(0, pane.ActualHeight + change);
                    }
                    else
                    {
                        pane.Width = Math.Max(0, pane.ActualWidth + change);
                    }
                };
                DockPanel.SetDock(pane, dock);
                DockPanel.SetDock(resizeBar, dock);
                _root.Children.Add(pane);
                _root.Children.Add(resizeBar);
            }
            var content = Content as UIElement;
            if (content != null)
            {
                _root.Children.Add(content);
            }
        }
    }
}
