/*
 * Code-behind of the main window: it wires the ribbon to the five docked content panes, keeps
 * ribbon check boxes and tabs in step with pane closing, focus changes and layout operations, and
 * passes theme identifiers between a layout persistor and the messenger. The constructor registers
 * MVVM Light messenger handlers for resetting the layout ("ResetUI"), storing a theme
 * ("PersistTheme") and pane visibility changes, then announces that the window is loaded. A theme
 * change is written to the persistor's ThemeIdentifier, and the persistor's PropertyChanged notice
 * for that property is relayed as a "DisplayTheme" message. The persistor's OperationExecuted
 * event resyncs the ribbon check box of every pane; after a load it also sends visible messages
 * for job history and job queue.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.DockManager.Events;
using De.Lantavo.Common;
using De.Lantavo.Client.Common.Views;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.XamlTools.ViewModelHelpers;
using De.Lantavo.Client.XamlTools.Views;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaktionslogik für LantavoAppMainWindow.xaml
    /// </summary>
    public partial class LantavoAppMainWindow : LantavoWindow
    {
        public LantavoAppMainWindow()
        {
            InitializeComponent();

            // Each of the five panes gets its ribbon messenger token; the close and focus handlers
            // later look tokens up by pane Name in MessengerTokensAndActionsForContentPanes, so
            // these panes are the ones expected there.
            uctrMainRibbonControl.AssignMessengerTokensAndActionsToContentPanes(conpJobCreator, conpJobQueue, conpJobHistory, conpPrinterStatusPane,
                                                                                conpPreviewPane);
            uctrMainRibbonControl.AssignCheckBoxToContentPane(conpJobCreator, conpJobQueue, conpJobHistory, conpPrinterStatusPane, conpPreviewPane);

            // The persistor handlers are attached before the first theme update below, because the
            // else branch of UpdateAndSendTheme sends nothing itself and leaves the forwarding to
            // LayoutPersistor_PropertyChanged.
            _layoutPersistor = new LantavoWindowLayoutPersistor(this);
            _layoutPersistor.PropertyChanged += LayoutPersistor_PropertyChanged;
            _layoutPersistor.OperationExecuted += LayoutPersistor_OperationExecuted;

            // Initial theme identifier; whether it equals the stored one decides between sending
            // it directly and writing it to the persistor.
            UpdateAndSendTheme("DORRELOR");

            Messenger.Default.Register<bool>(this, "ResetUI", ResetUI);
            Messenger.Default.Register<string>(this, "PersistTheme", PersistTheme);
            Messenger.Default.Register<LantavoContentPaneVisibilityMessageObject>(this, ShowContentPane);
            // Sent last, once all three registrations above are in place.
            Messenger.Default.Send<LantavoMainWindowLoadedMessageObject>(new LantavoMainWindowLoadedMessageObject());
        }

        /// <summary>
        /// Selects the job creator when a hidden job queue or job history pane was the selected tab
        /// </summary>
        /// <param name="messageObject">Content pane name and visibility</param>
        private void ShowContentPane(LantavoContentPaneVisibilityMessageObject messageObject)
        {
            // Only hide messages matter here; show messages, such as those sent after a layout
            // load, are ignored.
            if (messageObject != null && messageObject.Visibility == false)
            {
                // Only the job queue and job history panes trigger a switch; hiding any other pane
                // leaves the selection alone.
                if ((String.Compare(messageObject.PaneName, "conpJobQueue", StringComparison.Ordinal) == 0 ||
                     String.Compare(messageObject.PaneName, "conpJobHistory", StringComparison.Ordinal) == 0))
                {
                    var openedContentPane = dmanMainDocking.FindName(messageObject.PaneName) as ContentPane;
                    if (openedContentPane != null)
                    {
                        TabGroupPane tabPane = openedContentPane.Parent as TabGroupPane;
                        if (tabPane != null)
                        {
                            // The switch happens only if the hidden pane is the selected tab of
                            // its group; a hidden background tab keeps the selection as it is.
                            // Example: hiding a selected job queue while the job creator is
                            // visible selects the job creator's tab.
                            if (tabPane.SelectedItem == openedContentPane)
                            {
                                var showedContentPane = dmanMainDocking.FindName("conpJobCreator") as ContentPane;
                                if (showedContentPane != null && showedContentPane.Visibility == Visibility.Visible)
                                {
                                    SelectContentPane(showedContentPane);
                                }
                            }
                        }
                    }
                }
            }
        }

        private const int _horizontalDistance = 100;
        private const int _verticalDistance = 100;
        /// <summary>
        /// Holds layout persistence and the current ThemeIdentifier; created in the constructor and
        /// used by the reset and theme paths.
        /// </summary>
        private LantavoWindowLayoutPersistor _layoutPersistor;
        #region methods
        /// <summary>
        /// Resets the window to the default layout.
        /// </summary>
        private void ResetUI(bool message)
        {
            // The received flag is passed straight on, always with the default interface mode.
            _layoutPersistor.ResetLayout(message, LantavoUserInterfaceMode.Default);
        }

        private void PersistTheme(string message)
        {
            // Only writes the persistor; any DisplayTheme message then comes from
            // LayoutPersistor_PropertyChanged.
            UpdateTheme(message);
        }
        #endregion

        #region event handlers
        private void LayoutPersistor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Exceptions are traced instead of being propagated back to the code that raised the
            // event.
            try
            {
                switch (e.PropertyName)
                {
                    case "ThemeIdentifier":
                        SendTheme(_layoutPersistor.ThemeIdentifier);
                        break;
                }
            }
            catch (Exception x)
            {
                LantavoTracer.TraceException(x);
            }
        }

        private void LayoutPersistor_OperationExecuted(object sender, LantavoWindowLayoutPersistorOperationEventArgs e)
        {
            try
            {
                // After a load, visible messages for job history and job queue go out;
                // ShowContentPane ignores them because they carry true.
                if (e.LoadOperation)
                {
                    Messenger.Default.Send(new LantavoContentPaneVisibilityMessageObject("conpJobHistory",
                                                                                     true));
                    Messenger.Default.Send(new LantavoContentPaneVisibilityMessageObject("conpJobQueue",
                                                  true));
                }

                // Every pane's ribbon check box is resynced, passing null instead of the true or
                // false used when a pane is shown or closed.
                foreach (var contentPane in dmanMainDocking.GetPanes(PaneNavigationOrder.ActivationOrder))
                {
                    uctrMainRibbonControl.UpdateCheckBox(contentPane, null);
                }
            }
            catch (Exception x)
            {
                LantavoTracer.TraceException(x);
            }
        }

        /// <summary>
        /// update the state of the related ribbon button when the state of the contentpane changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contentPane_Closing(object sender, PaneClosingEventArgs e)
        {
            ContentPane contentpane = sender as ContentPane;
            uctrMainRibbonControl.UpdateCheckBox(contentpane, false);
            // CollapseTab is the message and the pane's Item1 entry the token; the pane's Name
            // must have an entry in MessengerTokensAndActionsForContentPanes.
            Messenger.Default.Send("CollapseTab",
                uctrMainRibbonControl.MessengerTokensAndActionsForContentPanes[contentpane.Name].Item1);
        }

        /// <summary>
        /// inform the ribbon about which content pane has the focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contentpane_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only gaining focus is handled; losing it sends nothing.
            if (((UIElement)sender).IsKeyboardFocusWithin)
            {
                ContentPane contentpane = sender as ContentPane;
                var allPanes = dmanMainDocking?.GetPanes(PaneNavigationOrder.ActivationOrder);
                // If the docking manager or its pane list is null, the check counts as true, so
                // the focused pane itself is reported when visible.
                var allVisiblePanesMovedToLeft = allPanes?.All(x => x.PaneLocation == PaneLocation.Document) ?? true;
                // A visible pane in the document area is reported, and so is any pane when every
                // pane sits there; otherwise the first visible non-document pane in activation
                // order is reported, or nothing.
                ContentPane paneToSend = ((contentpane.PaneLocation == PaneLocation.Document | allVisiblePanesMovedToLeft)
                                          && contentpane.Visibility == Visibility.Visible) ? contentpane : allPanes?.FirstOrDefault(p => p != null && p.PaneLocation != PaneLocation.Document && p.Visibility == Visibility.Visible);

                // Example: focus enters a side pane while other panes are in the document area;
                // the first visible non-document pane in activation order is reported, which need
                // not be the focused one. If no such pane is visible, no ShowTab message goes out.
                if (paneToSend != null)
                {
                    Messenger.Default.Send("ShowTab",
                        uctrMainRibbonControl.MessengerTokensAndActionsForContentPanes[paneToSend.Name].Item1);
                }
            }
        }

        /// <summary>
        /// Selects the pane's tab only when its parent is a TabGroupPane; any other parent leaves
        /// the selection unchanged.
        /// </summary>
        private static void SelectContentPane(ContentPane contentPane)
        {
            // ReSharper disable once PossibleNullReferenceException
            var tabPane = contentPane.Parent as TabGroupPane;
            if (tabPane != null)
            {
                tabPane.SelectedItem = contentPane;
            }
        }

        /// <summary>
        /// Activate contentpane with specified name. Make it visible if not
        /// </summary>
        private void ShowContentPaneByName(string name)
        {
            // A name matching no pane or several panes yields null, and then nothing is changed.
            var conpane = GetContentPaneByName(name);
            if (conpane != null)
            {
                // The pane is made visible and checked in the ribbon before its tab is selected.
                conpane.Visibility = Visibility.Visible;
                uctrMainRibbonControl.UpdateCheckBox(conpane, true);
                SelectContentPane(conpane);
            }
        }

        /// <summary>
        /// Activate job creator.
        /// </summary>
        internal void ShowJobCreator()
        {
            ShowContentPaneByName("conpJobCreator");
        }

        /// <summary>
        /// Return the content pane named by <paramref name="name"/>
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private ContentPane GetContentPaneByName(string name)
        {
            ContentPane result = null;
            try
            {
                // Single throws InvalidOperationException on zero or several matches; that case is
                // traced and null is returned.
                result =
                    dmanMainDocking.GetPanes(PaneNavigationOrder.ActivationOrder).Single(
                        p => p.Name == name);
            }
            catch (InvalidOperationException)
            {
                LantavoTracer.TraceThisCannotHappen("No or more than one pane has name '{0}'.", name);
            }
            return result;
        }

        #region Theme handling
        private void UpdateAndSendTheme(string themeIdentifier)
        {
            if (_layoutPersistor.ThemeIdentifier == themeIdentifier)
            {
                // this will force initial theme to be applied also in slave app instances
                SendTheme(themeIdentifier);
            }
            else
            {
                // A differing identifier is only written; the DisplayTheme message follows through
                // the PropertyChanged handler.
                UpdateTheme(themeIdentifier);
            }
        }

        private void UpdateTheme(string themeIdentifier)
        {
            _layoutPersistor.ThemeIdentifier = themeIdentifier;
        }

        private static void SendTheme(string themeIdentifier)
        {
            // The identifier is the message and DisplayTheme the token, the same send used by the
            // persistor handler.
            Messenger.Default.Send(themeIdentifier, "DisplayTheme");
        }
        #endregion
        #endregion
    }
}
