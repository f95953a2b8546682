// Stand-in for the Infragistics ContentPane: a pane with a Header that can be closed (hidden).
using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DockManager.Events;

namespace Infragistics.Windows.DockManager
{
    /// <summary>
    /// A pane of a <see cref="XamDockManager"/>. Closing hides it (Visibility Collapsed) unless a
    /// Closing handler cancels; setting Visibility to Visible shows it again.
    /// </summary>
    public class ContentPane : ContentControl
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register(nameof(Header), typeof(object), typeof(ContentPane));

        private static long _activationCounter;

        /// <summary>Raised before the pane is closed.</summary>
        public event EventHandler<PaneClosingEventArgs> Closing;

        /// <summary>The pane's title, shown on its tab.</summary>
        public object Header
        {
            get => GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        /// <summary>
        /// Document inside the DocumentContentHost, otherwise the docked side of its SplitPane.
        /// </summary>
        public PaneLocation PaneLocation
        {
            get
            {
                for (DependencyObject parent = Parent; parent != null && !(parent is XamDockManager); parent = LogicalTreeHelper.GetParent(parent))
                {
                    if (parent is DocumentContentHost)
                    {
                        return PaneLocation.Document;
                    }
                    if (parent is SplitPane && parent.ReadLocalValue(XamDockManager.InitialLocationProperty) != DependencyProperty.UnsetValue)
                    {
                        return (PaneLocation)Enum.Parse(typeof(PaneLocation), XamDockManager.GetInitialLocation(parent).ToString());
                    }
                }
                return PaneLocation.Unknown;
            }
        }

        /// <summary>Increases each time the pane is activated (selected or focused).</summary>
        internal long ActivationStamp { get; private set; }

        /// <summary>Raises Closing and hides the pane unless cancelled.</summary>
        internal void Close()
        {
            var args = new PaneClosingEventArgs();
            Closing?.Invoke(this, args);
            if (!args.Cancel)
            {
                Visibility = Visibility.Collapsed;
            }
        }

        internal void MarkActivated()
        {
            ActivationStamp = ++_activationCounter;
        }

        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                MarkActivated();
            }
            base.OnIsKeyboardFocusWithinChanged(e);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == VisibilityProperty)
            {
                (Parent as TabGroupPane)?.UpdatePanes();
            }
        }
    }
}
