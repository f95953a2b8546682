using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using De.Lantavo.Common;
using Infragistics.Windows.DockManager;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// Keeps a window's layout between runs: its placement, which of its content panes are shown,
    /// and the theme identifier. The layout is kept in a file under the user's ApplicationData
    /// folder (Lantavo\&lt;window type&gt;.layout.xml); it is loaded when the persistor is created
    /// and saved when the window closes.
    /// </summary>
    public class LantavoWindowLayoutPersistor : INotifyPropertyChanged
    {
        private readonly Window _window;
        private readonly string _filePath;
        private readonly LantavoWindowLayout _defaultLayout;
        private LantavoWindowLayout _loadedLayout;
        private bool _paneVisibilityPending;
        private string _themeIdentifier;

        /// <summary>
        /// Loads the saved layout of <paramref name="window"/>, if any, and applies it. The
        /// placement is applied at once; the panes' visibility too, unless the window has no panes
        /// yet, in which case it is applied when the window is loaded. Once the window is loaded,
        /// <see cref="OperationExecuted"/> is raised with LoadOperation true, so that listeners
        /// attached after construction hear of it.
        /// </summary>
        public LantavoWindowLayoutPersistor(Window window)
        {
            _window = window;
            _filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                     "Lantavo", window.GetType().FullName + ".layout.xml");
            _defaultLayout = CreateDefaultLayout();

            _loadedLayout = LoadLayout();
            if (_loadedLayout != null)
            {
                _themeIdentifier = _loadedLayout.ThemeIdentifier;
                ApplyPlacement(_loadedLayout);
                _paneVisibilityPending = !GetContentPanes().Any();
                if (!_paneVisibilityPending)
                {
                    ApplyPaneVisibility(_loadedLayout);
                }
            }

            _window.Loaded += Window_Loaded;
            _window.Closing += Window_Closing;
        }

        /// <summary>
        /// Raised when the persistor has applied a layout to the window.
        /// </summary>
        public event EventHandler<LantavoWindowLayoutPersistorOperationEventArgs> OperationExecuted;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The identifier of the window's theme; saved with the layout. Raises PropertyChanged when
        /// it changes.
        /// </summary>
        public string ThemeIdentifier
        {
            get { return _themeIdentifier; }
            set
            {
                if (_themeIdentifier == value)
                {
                    return;
                }
                _themeIdentifier = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ThemeIdentifier)));
            }
        }

        /// <summary>
        /// Restores the layout of <paramref name="mode"/>: for <see cref="LantavoUserInterfaceMode.Default"/>
        /// every pane is shown and the window gets its default placement. The theme is kept.
        /// </summary>
        /// <param name="loadOperation">
        /// Passed on as LoadOperation of <see cref="OperationExecuted"/>: true when listeners are to
        /// treat the reset like a load of a layout (and refresh what depends on the panes).
        /// </param>
        /// <param name="mode">The layout to restore.</param>
        public void ResetLayout(bool loadOperation, LantavoUserInterfaceMode mode)
        {
            ApplyPlacement(_defaultLayout);
            foreach (ContentPane pane in GetContentPanes())
            {
                pane.Visibility = Visibility.Visible;
            }
            OnOperationExecuted(loadOperation);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            _window.Loaded -= Window_Loaded;
            if (_loadedLayout != null)
            {
                if (_paneVisibilityPending)
                {
                    ApplyPaneVisibility(_loadedLayout);
                }
                OnOperationExecuted(true);
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            SaveLayout();
        }

        private void OnOperationExecuted(bool loadOperation)
        {
            OperationExecuted?.Invoke(this, new LantavoWindowLayoutPersistorOperationEventArgs(loadOperation));
        }

        /// <summary>
        /// The default placement: the window's own state and size, centred in the work area (three
        /// quarters of it where the window sets no size).
        /// </summary>
        private LantavoWindowLayout CreateDefaultLayout()
        {
            Rect workArea = SystemParameters.WorkArea;
            double width = double.IsNaN(_window.Width) ? workArea.Width * 0.75 : _window.Width;
            double height = double.IsNaN(_window.Height) ? workArea.Height * 0.75 : _window.Height;
            return new LantavoWindowLayout
                   {
                       Left = workArea.Left + (workArea.Width - width) / 2,
                       Top = workArea.Top + (workArea.Height - height) / 2,
                       Width = width,
                       Height = height,
                       WindowState = _window.WindowState
                   };
        }

        /// <summary>
        /// The window's current layout. The placement is the normal (restored) one, so that a
        /// maximized window comes back maximized over its normal bounds; a minimized window comes
        /// back normal.
        /// </summary>
        private LantavoWindowLayout GetCurrentLayout()
        {
            Rect bounds = _window.WindowState == WindowState.Normal
                              ? new Rect(_window.Left, _window.Top, _window.ActualWidth, _window.ActualHeight)
                              : _window.RestoreBounds;
            return new LantavoWindowLayout
                   {
                       Left = bounds.Left,
                       Top = bounds.Top,
                       Width = bounds.Width,
                       Height = bounds.Height,
                       WindowState = _window.WindowState == WindowState.Maximized ? WindowState.Maximized : WindowState.Normal,
                       Panes = GetContentPanes().Select(pane => new LantavoPaneLayout { Name = pane.Name, IsVisible = pane.Visibility == Visibility.Visible }).ToList(),
                       ThemeIdentifier = ThemeIdentifier
                   };
        }

        private void ApplyPlacement(LantavoWindowLayout layout)
        {
            // Normal first, so that the bounds below are the normal ones, then the saved state.
            _window.WindowState = WindowState.Normal;
            _window.WindowStartupLocation = WindowStartupLocation.Manual;
            _window.Left = layout.Left;
            _window.Top = layout.Top;
            _window.Width = layout.Width;
            _window.Height = layout.Height;
            _window.WindowState = layout.WindowState;
        }

        /// <summary>
        /// Shows or hides each pane of the window that the layout names; other panes are left as
        /// they are.
        /// </summary>
        private void ApplyPaneVisibility(LantavoWindowLayout layout)
        {
            foreach (ContentPane pane in GetContentPanes())
            {
                LantavoPaneLayout paneLayout = layout.Panes.FirstOrDefault(p => p.Name == pane.Name);
                if (paneLayout != null)
                {
                    pane.Visibility = paneLayout.IsVisible ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// The named content panes of the window, as its dock managers list them.
        /// </summary>
        private IEnumerable<ContentPane> GetContentPanes()
        {
            List<DependencyObject> elements = new List<DependencyObject>();
            CollectLogicalTree(_window, elements);
            return elements.OfType<XamDockManager>()
                           .SelectMany(dockManager => dockManager.GetPanes(PaneNavigationOrder.ActivationOrder))
                           .Where(pane => !string.IsNullOrEmpty(pane.Name))
                           .ToList();
        }

        private static void CollectLogicalTree(DependencyObject element, List<DependencyObject> elements)
        {
            elements.Add(element);
            foreach (DependencyObject child in LogicalTreeHelper.GetChildren(element).OfType<DependencyObject>())
            {
                CollectLogicalTree(child, elements);
            }
        }

        private LantavoWindowLayout LoadLayout()
        {
            try
            {
                if (!File.Exists(_filePath))
                {
                    return null;
                }
                using (FileStream stream = File.OpenRead(_filePath))
                {
                    return (LantavoWindowLayout)new DataContractSerializer(typeof(LantavoWindowLayout)).ReadObject(stream);
                }
            }
            catch (Exception exc)
            {
                // A layout that cannot be read leaves the window as it is.
                LantavoTracer.TraceException(exc);
                return null;
            }
        }

        private void SaveLayout()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
                using (FileStream stream = File.Create(_filePath))
                {
                    new DataContractSerializer(typeof(LantavoWindowLayout)).WriteObject(stream, GetCurrentLayout());
                }
            }
            catch (Exception exc)
            {
                LantavoTracer.TraceException(exc);
            }
        }

        /// <summary>
        /// What the layout file holds.
        /// </summary>
        [DataContract(Name = "WindowLayout", Namespace = "")]
        private class LantavoWindowLayout
        {
            [DataMember] public double Left { get; set; }
            [DataMember] public double Top { get; set; }
            [DataMember] public double Width { get; set; }
            [DataMember] public double Height { get; set; }
            [DataMember] public WindowState WindowState { get; set; }
            [DataMember] public List<LantavoPaneLayout> Panes { get; set; }
            [DataMember] public string ThemeIdentifier { get; set; }
        }

        [DataContract(Name = "Pane", Namespace = "")]
        private class LantavoPaneLayout
        {
            [DataMember] public string Name { get; set; }
            [DataMember] public bool IsVisible { get; set; }
        }
    }
}
