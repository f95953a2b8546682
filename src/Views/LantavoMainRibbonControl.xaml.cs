namespace De.Lantavo.Client.RichClient.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using De.Lantavo.Client.Common.Views;
    using De.Lantavo.Client.RichClient.Models;
    using De.Lantavo.Client.XamlTools.ViewModelHelpers;
    using De.Lantavo.Common.Model;
    using GalaSoft.MvvmLight.Messaging;

    using Infragistics.Windows.DockManager;
    using Infragistics.Windows.Ribbon;

    /// <summary>
    /// Interaction logic for LANTAVOMainRibbonControl.xaml
    /// </summary>
    public partial class LantavoMainRibbonControl : XamRibbon
    {
        #region Fields

        // mapping the content pane names and corresponding dock manager contents
        private readonly Dictionary<string, ToggleButtonTool> ContentPanesAssociatedWithCheckBoxes = new Dictionary<string, ToggleButtonTool>();

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="LantavoMainRibbonControl"/> class.
        /// </summary>
        public LantavoMainRibbonControl()
        {
            this.InitializeComponent();

            this.MouseRightButtonUp += this.Own_MouseRightButtonUp;

            this.MessengerTokensAndActionsForContentPanes = new Dictionary<string, System.Tuple<string, System.Action<string>>>();

            // Each editor button of the application menu asks the locator to open the editor of
            // its list entry type.
            AssignPresetEditor(this.appMiBtnPageSizePresetEditor, typeof(LantavoPageSizeHelper));
            AssignPresetEditor(this.appMiBtnPrintQualityPresetEditor, typeof(LantavoPrintQualityPreset));
            AssignPresetEditor(this.appMiBtnScalingPresetEditor, typeof(LantavoScalingPlacementPreset));
            AssignPresetEditor(this.appMiBtnScanQualityPresetEditor, typeof(LantavoScanQualityPreset));
            AssignPresetEditor(this.appMiBtnPsPresetEditor, typeof(LantavoPsPreset));
            AssignPresetEditor(this.appMiBtnFoldingPresetEditor, typeof(LantavoFoldingPreset));
            AssignPresetEditor(this.appMiBtnStampPresetEditor, typeof(LantavoStampPreset));
            AssignPresetEditor(this.appMiBtnHpglPresetEditor, typeof(LantavoHpglPreset));
            AssignPresetEditor(this.appMiBtnMediaSetupEditor, typeof(LantavoMediaPreset));
            AssignPresetEditor(this.appMiBtnJobNotificationEditor, typeof(LantavoNotificationEntry), LantavoNotificationType.LantavoJobNotification);
            AssignPresetEditor(this.appMiBtnMachineNotificationEditor, typeof(LantavoNotificationEntry), LantavoNotificationType.LantavoMachineNotification);
            AssignPresetEditor(this.appMiBtnMeteredNotificationEditor, typeof(LantavoNotificationEntry), LantavoNotificationType.LantavoMeteredNotification);
        }

        #endregion

        #region Properties

        // dictionary storing all registration messenger tokens and actions related to contextual tab group visibility at initialization
        public Dictionary<string, System.Tuple<string, System.Action<string>>> MessengerTokensAndActionsForContentPanes { get; private set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Messenger action for a job pane whose tab group has an index. "ShowTab" makes the group
        /// at activeTabIndex the only visible one; "CollapseTab" hides just that group. Any other
        /// message is ignored. The index must be within ContextualTabGroups or the indexer throws.
        /// </summary>
        private void HandleContextTabMessage(string message, int activeTabIndex, bool selectContextTab)
        {
            switch (message)
            {
                case "ShowTab":
                    // Hides every other group in the same pass, so at most one contextual group is
                    // visible after a "ShowTab".
                    for (var i = 0; i < this.ContextualTabGroups.Count; i++)
                    {
                        this.ContextualTabGroups[i].IsVisible = (i == activeTabIndex);
                    }

                    if (selectContextTab)
                    {
                        // Selects the last tab and then steps forward with SelectNextTab, so the
                        // newly visible contextual tab becomes selected. If the order of the Tabs
                        // collection changes, a different tab may end up selected.
                        this.ribRibbonRoot.SelectedTab = this.ribRibbonRoot.Tabs.LastOrDefault();
                        this.ribRibbonRoot.SelectNextTab();
                    }

                    break;
                case "CollapseTab":
                    this.ContextualTabGroups[activeTabIndex].IsVisible = false;
                    break;
            }
        }

        /// <summary>
        /// Used by panes with no tab group of their own. "ShowTab" hides every contextual group, so
        /// showing such a pane clears the job tab groups. Other messages are ignored.
        /// </summary>
        private void HandleContextTabMessage(string message)
        {
            if (message == "ShowTab")
            {
                for (var i = 0; i < this.ContextualTabGroups.Count; i++)
                {
                    this.ContextualTabGroups[i].IsVisible = false;
                }
            }
        }

        /// <summary>
        /// Makes a click on <paramref name="button"/> send the preset administration message for
        /// <paramref name="listEntryType"/> (and, for notification entries, their type).
        /// </summary>
        private static void AssignPresetEditor(LantavoButton button, Type listEntryType, LantavoNotificationType notificationType = default(LantavoNotificationType))
        {
            button.Click += (sender, e) => Messenger.Default.Send(new LantavoPresetAdministrationMessageObject(listEntryType, notificationType));
        }

        /// <summary>
        /// Shows or hides a pane as its View-tab toggle says. Before a pane is hidden, the main
        /// window hears of it (it selects the job creator in place of a hidden selected queue or
        /// history pane) and the pane's contextual tab group is collapsed, as when the pane closes.
        /// </summary>
        private void SetContentPaneVisibility(ContentPane pane, bool visible)
        {
            Messenger.Default.Send(new LantavoContentPaneVisibilityMessageObject(pane.Name, visible));
            if (!visible)
            {
                Messenger.Default.Send("CollapseTab", this.MessengerTokensAndActionsForContentPanes[pane.Name].Item1);
            }

            pane.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }

        #endregion

        #region Eventhandler

        /// <summary>
        /// Marks a right-click as handled unless it came from a ribbon tool, a menu tool presenter
        /// or a tab item. Right-clicks on those still reach the ribbon.
        /// </summary>
        private void Own_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            var isTool = e.Source is IRibbonTool || e.Source is MenuToolPresenter || e.Source is RibbonTabItem;
            if (isTool)
            {
                return;
            }

            e.Handled = true;
        }

        private void appmiHelp_Click(object sender, RoutedEventArgs e)
        {
            var f = new LantavoHelpWindow();
            // The main window is made the owner so that the modal dialog stays on top of the
            // application and is centred on it.
            f.Owner = Application.Current.MainWindow;
            f.ShowDialog();
        }

        private void appmiExit_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }
        
        private void btnResetUI_Click(object sender, RoutedEventArgs e)
        {
            // send a token message to any CLX listening
            Messenger.Default.Send<bool>(true, "ResetUI");
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// this method registers for all the content panes to act based on its change in their visibility contextually show its corresponding contual tab group
        /// </summary>
        /// <param name="paneJC">JobCreator Content Pane</param>
        /// <param name="paneJQ">JobMonitor Content Pane</param>
        /// <param name="paneJH">JobHistory Content Pane</param>
        /// <param name="panePS">PrinterStatus Content Pane</param>
        /// <param name="panePV">Preview Content Pane</param>
        public void AssignMessengerTokensAndActionsToContentPanes(ContentPane paneJC, ContentPane paneJQ, ContentPane paneJH, ContentPane panePS, ContentPane panePV)
        {
            // guards
            if (paneJC == null || paneJQ == null || paneJH == null || panePS == null || panePV == null)
            {
                // The dictionary is only filled if all five panes are given. A null pane means no
                // pane is registered at all.
                return;
            }
            
            // add JobCreator Token and Action to dictionary
            this.MessengerTokensAndActionsForContentPanes[paneJC.Name] = new System.Tuple<string, System.Action<string>>("ClientJobCreator", (message) => this.HandleContextTabMessage(message, (int)eActiveContextTabIndex.JobCreator, false));

            // add JobQueue Token and Action to dictionary
            this.MessengerTokensAndActionsForContentPanes[paneJQ.Name] = new System.Tuple<string, System.Action<string>>("ClientJobMonitor", (message) => this.HandleContextTabMessage(message, (int)eActiveContextTabIndex.JobMonitor, true));

            // add JobHistory Token and Action to dictionary
            this.MessengerTokensAndActionsForContentPanes[paneJH.Name] = new System.Tuple<string, System.Action<string>>("ClientJobHistory", (message) => this.HandleContextTabMessage(message, (int)eActiveContextTabIndex.JobHistory, true));

            // add PrinterStatus Token and Action to dictionary
            this.MessengerTokensAndActionsForContentPanes[panePS.Name] = new System.Tuple<string, System.Action<string>>("ClientPrinterStatus", (message) => this.HandleContextTabMessage(message));

            // add Preview Token and Action to dictionary
            this.MessengerTokensAndActionsForContentPanes[panePV.Name] = new System.Tuple<string, System.Action<string>>("ClientPreview", (message) => this.HandleContextTabMessage(message));
            
            // register with messenger for each of the content pane tokens with its corresponding actions
            foreach (System.Collections.Generic.KeyValuePair<string, System.Tuple<string, System.Action<string>>> pair in this.MessengerTokensAndActionsForContentPanes)
            {
                // Each token is registered with this ribbon as recipient. A repeated call
                // registers the same token again, so one message may run the action more than
                // once.
                Messenger.Default.Register(this, pair.Value.Item1, pair.Value.Item2);
            }
        }

        /// <summary>
        /// this method associates a content pane to its contreol type
        /// </summary>
        /// <param name="paneJC">JobCreator Content Pane</param>
        /// <param name="paneJQ">JobMonitor Content Pane</param>
        /// <param name="paneJH">JobHistory Content Pane</param>
        /// <param name="panePS">PrinterStatus Content Pane</param>
        /// <param name="panePV">Preview Content Pane</param>
        public void AssignCheckBoxToContentPane(ContentPane paneJC, ContentPane paneJQ, ContentPane paneJH, ContentPane panePS, ContentPane panePV)
        {
            // guards
            if (paneJC == null || paneJQ == null || paneJH == null || panePS == null || panePV == null)
            {
                // Same all-or-nothing rule as the messenger setup: a null pane leaves the mapping
                // unchanged.
                return;
            }

            // Keys are the pane names, so two panes with the same Name would share one entry and
            // the later toggle would win.
            this.ContentPanesAssociatedWithCheckBoxes[paneJC.Name] = this.ribchkboxPaneJobCreator;
            this.ContentPanesAssociatedWithCheckBoxes[paneJQ.Name] = this.ribchkboxPaneJobQueue;
            this.ContentPanesAssociatedWithCheckBoxes[paneJH.Name] = this.ribchkboxPaneJobHistory;
            this.ContentPanesAssociatedWithCheckBoxes[panePS.Name] = this.ribchkboxPanePrinterStatus;
            this.ContentPanesAssociatedWithCheckBoxes[panePV.Name] = this.ribchkboxPanePreview;

            // Each toggle starts as its pane is shown, then shows and hides it.
            foreach (ContentPane pane in new[] { paneJC, paneJQ, paneJH, panePS, panePV })
            {
                ToggleButtonTool toggle = this.ContentPanesAssociatedWithCheckBoxes[pane.Name];
                this.UpdateCheckBox(pane, null);
                toggle.Checked += (sender, e) => this.SetContentPaneVisibility(pane, true);
                toggle.Unchecked += (sender, e) => this.SetContentPaneVisibility(pane, false);
            }
        }

        /// <summary>
        /// this method updates check box in the Panes group according to actual VISIBILITY / IsChecked value passed
        /// </summary>
        /// <param name="pane"></param>
        /// <param name="isChecked"></param>
        public void UpdateCheckBox(ContentPane pane, bool? isChecked)
        {
            ToggleButtonTool objType;

            // A pane that is null, or whose name was never mapped, is ignored without error.
            if (pane != null && this.ContentPanesAssociatedWithCheckBoxes.TryGetValue(pane.Name, out objType))
            {
                // A null isChecked means the current Visibility is used; only Visible ticks the
                // toggle, while Hidden and Collapsed untick it.
                objType.IsChecked = isChecked ?? pane.Visibility == Visibility.Visible;
            }
        }

        #endregion
    }
}
