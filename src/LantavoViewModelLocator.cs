/*
 * Builds the Ninject kernel for the rich client and hands out one shared instance of each view
 * model, created on first access and torn down in Cleanup. The static constructor creates the
 * kernel from the client module and adds extra bindings. Initialize then sets up controllers, ties
 * the feature manager to the user's claims and mirrors the oversized-print setting into
 * LantavoJobArea. Each view model has a lazy static getter, an instance getter for bindings, and
 * Create and Clear methods that register it with or unregister it from the singleton feature
 * manager. Each locator instance subscribes to messenger messages that open windows and keep the
 * selected job items holder current.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;

using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.Common.Views;
using De.Lantavo.Client.RichClient.ViewModels;
using De.Lantavo.Client.RichClient.Views;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.XamlTools.ViewHelpers;
using De.Lantavo.Client.XamlTools.ViewModelHelpers;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools.Views;
using De.Lantavo.Common;
using De.Lantavo.Common.Components;
using De.Lantavo.Common.Crypto;
using De.Lantavo.Common.Localization;
using De.Lantavo.Common.Logging;
using De.Lantavo.Common.Model;
using De.Lantavo.GraphicsEngine;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;

using Ninject;

namespace De.Lantavo.Client.RichClient
{
    //---------------------------------------------------------------------
    /// <summary>
    /// Provides the LantavoViewModelLocator
    /// </summary>
    public class LantavoViewModelLocator
    {
        /// <summary>
        /// Created once with the class and handed to the kernel in the static constructor. The
        /// arguments are a flag, the PrintPro accounting storage key, null, a callback that adds
        /// two bindings, and a trailing list of interface types. The generic argument ties the
        /// module to LantavoPrintProClientSetting, the same setting type that the forwarding
        /// bindings in the static constructor resolve. InitializeControllers later runs against the
        /// kernel built from this module.
        /// </summary>
        private static LantavoClientNinjectModule<LantavoPrintProClientSetting> _ninjectModule =
            new LantavoClientNinjectModule<LantavoPrintProClientSetting>(
                true,
                LantavoAccountingStorageKey.PrintPro,
                null,
                (bindingRoot) =>
                {
                    // The callback receives the kernel's binding root while the module loads.
                    // Binding the holder to itself in singleton scope gives every consumer the
                    // same holder object for the kernel's lifetime.
                    bindingRoot.Bind<LantavoSetupPrinterWizardInstalledPrinterHolder>().ToSelf().InSingletonScope();

                    // One feature manager per kernel. RegisterFeature, UnregisterFeature,
                    // Initialize and UserAccountingController_PropertyChanged each resolve it on
                    // their own and rely on this scope to reach the same object, so registered
                    // view models and applied claim sets meet in one place.
                    bindingRoot.Bind<ILantavoFeatureManager>().To<LantavoFeatureManager>().InSingletonScope();
                },
                typeof(ILantavoWakeOnLANManager),

                typeof(ILantavoClientSettingController<LantavoPrintProClientSetting>),
                typeof(ILantavoConnectionController),
                typeof(ILantavoFileTransferController),
                typeof(ILantavoJobQueuesController),
                typeof(ILantavoJobItemsController),
                typeof(ILantavoMediaInfoController),
                typeof(ILantavoMediaTagController),
                typeof(ILantavoPreviewController),
                typeof(ILantavoPrinterInfoController),

                typeof(ILantavoPageSizeController),

                typeof(ILantavoListEntryController<LantavoScalingPlacementPreset>),
                typeof(ILantavoScalingPlacementPresetProvider),

                typeof(ILantavoListEntryController<LantavoStampPreset>),
                typeof(ILantavoStampPresetProvider),

                typeof(ILantavoListEntryController<LantavoPrintQualityPreset>),
                typeof(ILantavoPrintQualityPresetProvider),

                typeof(ILantavoListEntryController<LantavoScanQualityPreset>),
                typeof(ILantavoScanQualityPresetProvider),

                typeof(ILantavoListEntryController<LantavoFoldingPreset>),
                typeof(ILantavoFoldingPresetProvider),

                typeof(ILantavoListEntryController<LantavoHpglPreset>),
                typeof(ILantavoHpglPresetProvider),

                typeof(ILantavoListEntryController<LantavoPsPreset>),
                typeof(ILantavoPsPresetProvider),

                typeof(ILantavoJobTemplateSubsetProvider),
                typeof(ILantavoListEntryController<LantavoNotificationEntry>),
                typeof(ILantavoListEntryController<LantavoFontEntry>),
                typeof(ILantavoListEntryController<LantavoImageEntry>),
                typeof(ILantavoListEntryController<LantavoColorProfile>),
                typeof(ILantavoListEntryController<LantavoMediaPreset>),
                typeof(ILantavoSettingController),

                typeof(ILantavoUserAccountingController),
                typeof(ILantavoTargetController),
                typeof(ILantavoSoftwareUpdateController),
                typeof(ILantavoPowerManagementController),

                typeof(ILantavoFileSystemManager),
                typeof(ILantavoMailboxController),
                typeof(ILantavoJobTransferManager),
                typeof(ILantavoMasterSecretEncryptionProvider),
                typeof(ILantavoImportExportPresetsProvider));

        /// <summary>
        /// Per-instance field filled in the constructor from the kernel. Only the AskUserForString
        /// handler reads it, to get the PIN input format.
        /// </summary>
        private ILantavoSettingController _settingController;
        /// <summary>
        /// Set in Initialize. ClientSetting_PropertyChanged reads KeepOversizedPrints from this
        /// object, the same one whose PropertyChanged event it is subscribed to.
        /// </summary>
        private static LantavoPrintProClientSetting _clientSetting;

        /// <summary>
        /// One static field per view model. Each starts null, is filled by its Create method
        /// (called directly or through its Static getter) and is set back to null by its Clear
        /// method, so at most one instance of each type is held at a time.
        /// </summary>
        private static LantavoAppMainViewModel _mainViewModel;
        private static LantavoLogOnViewModel _logOnViewModel;
        private static LantavoServerStatusViewModel _serverStatusViewModel;
        private static LantavoServerConnectionViewModel _serverConnectionViewModel;
        private static LantavoClientJobCreatorViewModel _clientJobCreatorViewModel;
        private static LantavoClientJobMonitorViewModel _clientJobMonitorViewModel;
        private static LantavoClientJobHistoryViewModel _clientJobHistoryViewModel;
        private static LantavoClientJobStoreViewModel _clientJobStoreViewModel;
        private static LantavoClientConnectionSettingWindowViewModel _clientConnectionSettingWindowViewModel;
        private static LantavoClientConnectionSettingControlViewModel _clientConnectionSettingControlViewModel;
        private static LantavoAreaPreviewViewModel _areaPreviewViewModel;
        private static LantavoStampsViewModel _stampsViewModel;
        private static LantavoPrintQualitySettingViewModel _printQualitySettingViewModel;
        private static LantavoScalingPlacementViewModel _scalingPlacementViewModel;
        private static LantavoHpglViewModel _hpglViewModel;
        private static LantavoPsViewModel _psViewModel;
        private static LantavoFinishingViewModel _finishingViewModel;
        private static LantavoHostPrinterViewModel _hostPrinterViewModel;
        private static LantavoPageSizeAdministrationViewModel _pageSizeAdministrationViewModel;
        private static LantavoScalingPlacementPresetAdministrationViewModel _scalingPlacementPresetAdministrationViewModel;
        private static LantavoStampPresetAdministrationViewModel _stampPresetAdministrationViewModel;
        private static LantavoFoldingPresetAdministrationViewModel _foldingPresetAdministrationViewModel;
        private static LantavoPrintQualityPresetAdministrationViewModel _printQualityPresetAdministrationViewModel;
        private static LantavoScanQualityPresetAdministrationViewModel _scanQualityPresetAdministrationViewModel;
        private static LantavoHpglPresetAdministrationViewModel _hpglPresetAdministrationViewModel;
        private static LantavoPsPresetAdministrationViewModel _psPresetAdministrationViewModel;
        private static LantavoMachineNotificationAdministrationViewModel _machineNotificationAdministrationViewModel;
        private static LantavoJobNotificationAdministrationViewModel _jobNotificationAdministrationViewModel;
        private static LantavoMeteredNotificationAdministrationViewModel _meteredNotificationAdministrationViewModel;
        private static LantavoTemplateSettingViewModel _templateSettingViewModel;
        private static LantavoPrintSettingViewModel _printSettingViewModel;
        private static LantavoMediaSetupAdministrationViewModel _mediaSetupAdministrationViewModel;
        private static LantavoMainRibbonControlViewModel _mainRibbonControlViewModel;
        private static LantavoPrinterMediaViewModel _printerMediaViewModel;
        private static LantavoRibbonGroupSubmitViewModel _ribbonGroupSubmitViewModel;
        private static LantavoRibbonGroupJobSettingsViewModel _ribbonGroupJobSettingsViewModel;
        private static LantavoRibbonGroupSizeOptionsViewModel _ribbonGroupSizeOptionsViewModel;
        private static LantavoRibbonGroupManipulateViewModel _ribbonGroupManipulateViewModel;
        private static LantavoRibbonGroupMediaSizeViewModel _ribbonGroupMediaSizeViewModel;
        private static LantavoRibbonGroupAccountingViewModel _ribbonGroupAccountingViewModel;
        private static LantavoRibbonGroupTemplateViewModel _ribbonGroupTemplateViewModel;
        private static LantavoAuthenticationWindowViewModel _authenticationWindowViewModel;
        private static LantavoAskUserForStringWindowViewModel _askUserForStringWindowViewModel;
        private static LantavoUserLogOnWindowViewModel _userLogOnWindowViewModel;
        /// <summary>
        /// Unlike the other view models, this one is never registered with the feature manager, and
        /// its Clear method disposes it.
        /// </summary>
        private static LantavoExtendedFilePickerViewModel _extendedFilePickerViewModel;
        /// <summary>
        /// Created with the media setup administration view model as its ParentViewModel.
        /// </summary>
        private static LantavoProfilingWizardViewModel _profilingWizardViewModel;
        private static LantavoPresetSelectionViewModel _presetSelectionViewModel;

        // UIKernel
        static internal IKernel Kernel { get; private set; }

        /// <summary>
        /// Runs once, before the first access to any static member and before the first instance is
        /// constructed. As a result, the kernel and every binding below exist before the
        /// constructor, Initialize or any getter touches Kernel.
        /// </summary>
        static LantavoViewModelLocator()
        {
            // The module passed here is loaded as the kernel is constructed, callback bindings
            // included. The lines that follow add to those bindings or replace them.
            LantavoViewModelLocator.Kernel = new StandardKernel(LantavoViewModelLocator._ninjectModule);

            // Bound directly on the kernel rather than in the module callback. Singleton scope
            // gives one file picker window provider per kernel.
            LantavoViewModelLocator.Kernel.Bind<ILantavoFilePickerWindowProvider>().To<LantavoFilePickerWindowProvider>().InSingletonScope();

            // The graphics engine provider, controller and command manager are all singletons, so
            // every view model that takes them shares the same engine objects.
            LantavoViewModelLocator.Kernel.Bind<ILantavoGraphicsEngineProvider>().To<LantavoClientGraphicsEngineProvider>().InSingletonScope();
            // Rebind removes any binding already registered for this interface, such as one from
            // the module, and puts this singleton in its place. A second plain Bind would leave
            // two bindings, and Ninject rejects a single-instance Get when several bindings match.
            LantavoViewModelLocator.Kernel.Rebind<ILantavoGraphicsEngineController>().To<LantavoGraphicsEngineController>().InSingletonScope();
            // WithConstructorArgument passes the string "PrintPro" to the constructor parameter
            // named gffPipeAndAppDomainNamePrefix. The match is by name, so renaming that
            // parameter stops this argument from being used, and the kernel must then find the
            // string some other way.
            LantavoViewModelLocator.Kernel.Bind<ILantavoGraphicsCoreCommandManager>().To<LantavoGraphicsCoreCommandManager>().InSingletonScope().WithConstructorArgument("gffPipeAndAppDomainNamePrefix", "PrintPro");

            // These bindings must be done after binding the ILantavoListEntryController<LantavoMediaPreset> controller 
            LantavoViewModelLocator.Kernel.Bind<ILantavoClientSettingController<LantavoWpfClientSettingBase>>().ToMethod((context) => context.Kernel.Get<ILantavoClientSettingController<LantavoPrintProClientSetting>>());
            // Like the line above, this forwards to the controller bound for
            // LantavoPrintProClientSetting instead of creating a new one. Every setting view
            // therefore resolves to whatever instance that binding yields.
            LantavoViewModelLocator.Kernel.Bind<ILantavoClientSettingController<ILantavoFilePickerClientSetting>>().ToMethod((context) => context.Kernel.Get<ILantavoClientSettingController<LantavoPrintProClientSetting>>());
            // A ToMethod binding with no scope runs its lambda on every request. Whether all three
            // setting-controller interfaces reach one object therefore depends only on the scope
            // of the LantavoPrintProClientSetting controller binding they forward to.
            LantavoViewModelLocator.Kernel.Bind<ILantavoClientSettingController<ILantavoGraphicsEngineClientSetting>>().ToMethod((context) => context.Kernel.Get<ILantavoClientSettingController<LantavoPrintProClientSetting>>());

            // Singleton, so every tile preview request made through this interface goes to the
            // same manager instance.
            LantavoViewModelLocator.Kernel.Bind<ILantavoTilePreviewRequestManager>().To<LantavoTilePreviewRequestManager>().InSingletonScope();

            // The filter chain manager is a singleton as well, shared by everything that resolves
            // the interface.
            LantavoViewModelLocator.Kernel.Bind<ILantavoFilterChainManager>().To<LantavoFilterChainManager>().InSingletonScope();
        }

        /// <summary>
        /// Each instance adds its own set of messenger registrations, keyed on this instance. A
        /// static HandleMessageObject therefore runs once per registered locator for every matching
        /// message. The order of the steps below also matters for the selected-items request.
        /// </summary>
        public LantavoViewModelLocator()
        {
            // Static handler registered per instance. An area preview message opens the area
            // preview window.
            Messenger.Default.Register<LantavoAreaPreviewMessageObject>(this, LantavoViewModelLocator.HandleMessageObject);

            // Connection setting requests go to the overload that opens the connection setting
            // window for adding or for editing.
            Messenger.Default.Register<LantavoConnectionSettingMessageObject>(this, LantavoViewModelLocator.HandleMessageObject);
            
            // Preset administration requests go to the overload that chooses an editor window from
            // the list entry type.
            Messenger.Default.Register<LantavoPresetAdministrationMessageObject>(this, LantavoViewModelLocator.HandleMessageObject);            

            // Authentication requests go to the overload that opens either the user log-on window
            // or the PIN window.
            Messenger.Default.Register<LantavoAuthenticationMessageObject>(this, LantavoViewModelLocator.HandleMessageObject);            
            
            // Registered with the instance method rather than a static one, because that handler
            // reads _settingController, which belongs to this instance.
            Messenger.Default.Register<LantavoAskUserForStringMessageObject>(this, this.HandleMessageObject);

            // Stored-job load requests open the load window; the message content beyond its
            // presence is not used.
            Messenger.Default.Register<LantavoLoadStoredJobMessageObject>(this, LantavoViewModelLocator.HandleMessageObject);

            // Resolved once per locator instance. It is read only when a PIN request arrives.
            _settingController = LantavoViewModelLocator.Kernel.Get<ILantavoSettingController>();

            // Registered before the request below is sent, so a reply that is delivered
            // synchronously during that Send already finds this handler.
            Messenger.Default.Register<PropertyChangedMessage<LantavoObservableCollection<ILantavoJobCreationListItem>>>(
                this,
                (pcm) =>
                {
                    // pcm.Target names the recipient that the new collection is meant for.
                    // HandleSelectedItemsReferenceChanged applies the collection only when that
                    // target is null or this locator.
                    HandleSelectedItemsReferenceChanged(pcm.Target, pcm.NewValue);
                });

            // Asks for the current selected job items and passes this locator as the requester.
            // Any PropertyChangedMessage sent in response is caught by the registration above and
            // written into the selected items holder.
            Messenger.Default.Send(new LantavoRequestingSelectedItemsMessageObject(this));

            // Each change of the active job key repeats the same request through
            // HandleActiveJobKeyChanged, so the selected items are fetched again every time the
            // key changes.
            Messenger.Default.Register<LantavoActiveJobKeyMessageObject>(
                this,
                (messageObject) =>
                {
                    // The message content is not used; only its arrival triggers the new request.
                    HandleActiveJobKeyChanged();
                });
        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public static void Initialize()
        {
            // Runs the module's controller initialization on this kernel before anything else in
            // this method resolves controllers or providers.
            LantavoClientNinjectModule<LantavoPrintProClientSetting>.InitializeControllers(LantavoViewModelLocator.Kernel);

            // Each of the following Get calls makes the kernel build or return the bound instance
            // now, during start-up, rather than at first use elsewhere.
            var authenticationProvider = LantavoViewModelLocator.Kernel.Get<ILantavoAuthenticationProvider>();
            var pageSizeProvider = LantavoViewModelLocator.Kernel.Get<ILantavoPageSizeProvider>();

            var scalingPlacementPresetProvider = LantavoViewModelLocator.Kernel.Get<ILantavoScalingPlacementPresetProvider>();
            var hpglPresetProvider = LantavoViewModelLocator.Kernel.Get<ILantavoHpglPresetProvider>();

            var templateSubsetProvider = LantavoViewModelLocator.Kernel.Get<ILantavoJobTemplateSubsetProvider>();
            var psPresetProvider = LantavoViewModelLocator.Kernel.Get<ILantavoPsPresetProvider>();

            var stampPresetProvider = LantavoViewModelLocator.Kernel.Get<ILantavoStampPresetProvider>();
            var foldingPresetProvider = LantavoViewModelLocator.Kernel.Get<ILantavoFoldingPresetProvider>();
            var printQualityPresetProvider = LantavoViewModelLocator.Kernel.Get<ILantavoPrintQualityPresetProvider>();
            var scanQualityPresetProvider = LantavoViewModelLocator.Kernel.Get<ILantavoScanQualityPresetProvider>();

            var mediaPresetsController = LantavoViewModelLocator.Kernel.Get<ILantavoListEntryController<LantavoMediaPreset>>();

            // The transfer manager is resolved at start-up. The file transfer controller is
            // attached to it only when the kernel returns an instance.
            var jobTransferManager = LantavoViewModelLocator.Kernel.Get<ILantavoJobTransferManager>();
            if(jobTransferManager != null)
            {
                // Must be called once
                jobTransferManager.RegisterFileTransferController(LantavoViewModelLocator.Kernel.Get<ILantavoFileTransferController>());
            }

            //
            // Adjust the GUI in respect of the user claim set
            // This way the final user has just access to defined features during any period of time
            //
            LantavoViewModelLocator.Kernel.Get<ILantavoUserAccountingController>().PropertyChanged += UserAccountingController_PropertyChanged;
            // The handler subscribed on the line above takes over after start-up. This call
            // applies the parameterless LantavoDefaultClaimSet before anyone logs on; the handler
            // applies the same claim set again whenever Authentication becomes null. The
            // null-conditional call skips the step if no feature manager comes back.
            LantavoViewModelLocator.Kernel.Get<ILantavoFeatureManager>()?.ApplyFeatures(new LantavoDefaultClaimSet());
            //
            // Initialize the JobArea statics
            //
            var providers = LantavoViewModelLocator.Kernel.Get<ILantavoProviders>();
            // HandleSelectedItemsReferenceChanged writes into the SelectedItems of this holder
            // from now on. The holder is given the providers object it is attached to.
            providers.SelectedItemsHolder = new LantavoJobSelectedItemsHolder(providers);

            // These two view models are created eagerly here, while the rest wait for their first
            // getter. Each Create call also registers its view model with the feature manager.
            LantavoViewModelLocator.CreateAreaPreviewViewModel();
            LantavoViewModelLocator.CreateServerStatusViewModel();

            // Set the fix value which is no longer derivable from the used system paper profile
            _clientSetting = LantavoViewModelLocator.Kernel.Get<ILantavoClientSettingController<LantavoPrintProClientSetting>>().ClientSetting;
            // Subscribe first, then copy the current value. From then on
            // LantavoJobArea.KeepOversizedPrints always mirrors the client setting.
            _clientSetting.PropertyChanged += ClientSetting_PropertyChanged;
            // Example: if the stored setting holds true, LantavoJobArea starts with true. If the
            // setting later raises PropertyChanged for KeepOversizedPrints with the value false,
            // the handler writes false.
            LantavoJobArea.KeepOversizedPrints = _clientSetting.KeepOversizedPrints;
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Cleanup
        /// </summary>
        public static void Cleanup()
        {
            // One try block covers every Clear call. If one of them throws, the remaining calls
            // are skipped and the exception is only traced, which leaves the later view models
            // alive and still registered.
            try
            {
                // Each view model may use other static view models.
                // Since the cleanup should stop property changed notifications
                // the static view models must be cleanuped first
                //

                // Cleanup the extendedFilePickerViewModel
                LantavoViewModelLocator.ClearExtendedFilePickerViewModel();

                // Cleanup all other static view models
                LantavoViewModelLocator.ClearMainViewModel();
                // The media setup view model is cleared further down, before the profiling wizard
                // that holds it as ParentViewModel.
                LantavoViewModelLocator.ClearLogOnViewModel();
                LantavoViewModelLocator.ClearHostPrinterViewModel();
                LantavoViewModelLocator.ClearServerStatusViewModel();
                LantavoViewModelLocator.ClearServerConnectionViewModel();
                LantavoViewModelLocator.ClearClientJobCreatorViewModel();
                LantavoViewModelLocator.ClearClientJobMonitorViewModel();
                LantavoViewModelLocator.ClearClientJobHistoryViewModel();
                LantavoViewModelLocator.ClearClientJobStoreViewModel();
                LantavoViewModelLocator.ClearClientConnectionSettingWindowViewModel();
                LantavoViewModelLocator.ClearClientConnectionSettingControlViewModel();
                LantavoViewModelLocator.ClearAreaPreviewViewModel();
                LantavoViewModelLocator.ClearStampsViewModel();
                LantavoViewModelLocator.ClearPrintQualitySettingViewModel();
                LantavoViewModelLocator.ClearScalingPlacementViewModel();
                LantavoViewModelLocator.ClearHpglViewModel();
                LantavoViewModelLocator.ClearPsViewModel();
                LantavoViewModelLocator.ClearFinishingViewModel();
                LantavoViewModelLocator.ClearPageSizeAdministrationViewModel();
                LantavoViewModelLocator.ClearScalingPlacementPresetAdministrationViewModel();
                LantavoViewModelLocator.ClearStampPresetAdministrationViewModel();
                LantavoViewModelLocator.ClearFoldingPresetAdministrationViewModel();
                LantavoViewModelLocator.ClearHpglPresetAdministrationViewModel();
                LantavoViewModelLocator.ClearPsPresetAdministrationViewModel();
                LantavoViewModelLocator.ClearMachineNotificationAdministrationViewModel();
                LantavoViewModelLocator.ClearJobNotificationAdministrationViewModel();
                LantavoViewModelLocator.ClearMeteredNotificationAdministrationViewModel();
                LantavoViewModelLocator.ClearTemplateSettingViewModel();
                LantavoViewModelLocator.ClearAuthenticationWindowViewModel();
                LantavoViewModelLocator.ClearAskUserForStringWindowViewModel();
                LantavoViewModelLocator.ClearUserLogOnWindowViewModel();
                LantavoViewModelLocator.ClearPrintQualityPresetAdministrationViewModel();
                LantavoViewModelLocator.ClearScanQualityPresetAdministrationViewModel();
                LantavoViewModelLocator.ClearPrinterMediaViewModel();
                LantavoViewModelLocator.ClearMainRibbonControlViewModel();
                LantavoViewModelLocator.ClearRibbonGroupSubmitViewModel();
                LantavoViewModelLocator.ClearRibbonGroupTemplateViewModel();
                LantavoViewModelLocator.ClearRibbonGroupAccountingViewModel();
                LantavoViewModelLocator.ClearRibbonGroupManipulateViewModel();
                LantavoViewModelLocator.ClearRibbonGroupMediaSizeViewModel();
                LantavoViewModelLocator.ClearRibbonGroupJobSettingsViewModel();
                LantavoViewModelLocator.ClearRibbonGroupSizeOptionsViewModel();
                LantavoViewModelLocator.ClearMediaSetupAdministrationViewModel();
                LantavoViewModelLocator.ClearPrintSettingViewModel();
                // The wizard is cleared after its parent, the media setup view model, which was
                // cleared two calls earlier.
                LantavoViewModelLocator.ClearProfilingWizardViewModel();
                // Every view model field has a Clear call in this list. A getter read after
                // Cleanup builds a fresh instance through the kernel.
                LantavoViewModelLocator.ClearPresetSelectionViewModel();
            }
            catch (Exception exc)
            {
                // Exceptions are traced and not rethrown, so callers of Cleanup never see them.
                LantavoTracer.TraceException(exc);
            }
        }

        /// <summary>
        /// Keeps LantavoJobArea.KeepOversizedPrints in step with the setting after start-up.
        /// </summary>
        private static void ClientSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A notification with a null or empty property name, which by convention means that
            // all properties changed, does not match this test and is ignored.
            if(e.PropertyName == nameof(LantavoPrintProClientSetting.KeepOversizedPrints))
            {
                // Reads the current value from _clientSetting, the object this handler was
                // attached to in Initialize.
                LantavoJobArea.KeepOversizedPrints = _clientSetting.KeepOversizedPrints;
            }
        }

        #region Message Handling

        //-------------------------------------------------------------------------
        private static void HandleMessageObject(LantavoAreaPreviewMessageObject messageObject)
        {
            try
            {
                // A null message returns quietly. Every message handler in this region starts with
                // the same guard.
                if(messageObject == null)
                {
                    return;
                }

                // Only a message that carries a selected area opens the preview window. A message
                // whose SelectedArea is null does nothing, and no other field of the message is
                // read here.
                if(messageObject.SelectedArea != null)
                {
                    // Create the preview window
                    LantavoWindowSingleton<LantavoAreaPreviewWindow>.CreateOrActivateOwnedByNoWindow();
                }
            }
            catch (Exception exc)
            {
                // Failures while creating the window are traced and swallowed, so the sender's
                // Messenger Send call returns normally.
                LantavoTracer.TraceException(exc);
            }
        }       
        //-------------------------------------------------------------------------
        private static void HandleMessageObject(LantavoConnectionSettingMessageObject messageObject)
        {
            try
            {
                if (messageObject == null)
                {
                    return;
                }

                // Modes other than add and edit match no case, and nothing happens.
                switch (messageObject.Mode)
                {
                    case LantavoConnectionSettingMessageMode.AddConnectionSetting:
                        // Adding expects no setting. The control view model is reset with null as
                        // its original setting, and then the window opens. If the add mode arrives
                        // with a non-null setting, only a warning is traced and no window opens.
                        if (messageObject.Setting == null)
                        {
                            // ClientConnectionSettingControlViewModelStatic creates the control
                            // view model if it does not exist yet, so the original setting is in
                            // place before the window that shows it opens.
                            ClientConnectionSettingControlViewModelStatic.SetOriginalConnectionSetting(null);

                            // Add and edit open the same window type with the same argument; only
                            // the original setting handed over beforehand differs.
                            LantavoWindowSingleton<LantavoClientConnectionSettingWindow>.CreateOrActivateOwnedByMainWindow(true);
                        }
                        else
                        {
                            LantavoTracer.TraceWarning("For adding, the ClientConnectionSetting should be null.");
                        }
                        break;
                    //-------------------------------------------------------------------------
                    case LantavoConnectionSettingMessageMode.EditConnectionSetting:
                        // Example: Mode EditConnectionSetting with Setting s calls
                        // SetOriginalConnectionSetting(s) and then opens the window. The same mode
                        // with Setting null only traces a warning.
                        if (messageObject.Setting != null)
                        {
                            ClientConnectionSettingControlViewModelStatic.SetOriginalConnectionSetting(messageObject.Setting);

                            LantavoWindowSingleton<LantavoClientConnectionSettingWindow>.CreateOrActivateOwnedByMainWindow(true);
                        }
                        else
                        {
                            LantavoTracer.TraceWarning("For editing, the ClientConnectionSetting must not be null.");
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                LantavoTracer.TraceException(exc);
            }
        }
        //-------------------------------------------------------------------------
        private static void HandleMessageObject(LantavoLoadStoredJobMessageObject messageObject)
        {
            try
            {
                if (messageObject == null)
                {
                    return;
                }

                // Nothing in the message is read beyond the null check. Any non-null message opens
                // the load window, owned by the main window.
                LantavoWindowSingleton<LantavoLoadStoredJobWindow>.CreateOrActivateOwnedByMainWindow(true);
            }
            catch (Exception exc)
            {
                LantavoTracer.TraceException(exc);                
            }
        }
        //-------------------------------------------------------------------------
        private static void HandleMessageObject(LantavoPresetAdministrationMessageObject messageObject)
        {
            try
            {
                if (messageObject == null)
                {
                    return;
                }

                // Dispatch compares ListEntryType with == against exact types, so a subclass, or
                // any type not listed, opens nothing. Example: typeof(LantavoStampPreset) fails
                // the first four tests and opens the stamp preset editor.
                if (messageObject.ListEntryType == typeof(LantavoFoldingPreset))
                {
                    LantavoWindowSingleton<LantavoFoldingPresetEditorWindow>.CreateOrActivateOwnedByNoWindow();
                }
                else if (messageObject.ListEntryType == typeof(LantavoPrintQualityPreset))
                {
                    LantavoWindowSingleton<LantavoPrintQualityPresetEditorWindow>.CreateOrActivateOwnedByNoWindow();
                }
                else if (messageObject.ListEntryType == typeof(LantavoScanQualityPreset))
                {
                    LantavoWindowSingleton<LantavoScanQualityPresetEditorWindow>.CreateOrActivateOwnedByNoWindow();
                }
                else if (messageObject.ListEntryType == typeof(LantavoScalingPlacementPreset))
                {
                    LantavoWindowSingleton<LantavoScalingPlacementPresetEditorWindow>.CreateOrActivateOwnedByNoWindow();
                }
                else if (messageObject.ListEntryType == typeof(LantavoStampPreset))
                {

                    LantavoWindowSingleton<LantavoStampPresetEditorWindow>.CreateOrActivateOwnedByNoWindow();
                }
                else if (messageObject.ListEntryType == typeof(LantavoHpglPreset))
                {
                    LantavoWindowSingleton<LantavoHpglPresetEditorWindow>.CreateOrActivateOwnedByNoWindow();
                }
                else if (messageObject.ListEntryType == typeof(LantavoPsPreset))
                {
                    LantavoWindowSingleton<LantavoPsPresetEditorWindow>.CreateOrActivateOwnedByNoWindow();
                }
                else if (messageObject.ListEntryType == typeof(LantavoPageSizeHelper))
                {
                    // Page sizes are recognized by the type LantavoPageSizeHelper rather than by a
                    // preset type.
                    LantavoWindowSingleton<LantavoPageSizeEditorWindow>.CreateOrActivateOwnedByNoWindow();
                }
                else if(messageObject.ListEntryType == typeof(LantavoMediaPreset))
                {
                    // Media presets open their own editor window; unlike the connection-setting
                    // and log-on windows, it is opened without an owner, like every editor in this
                    // handler.
                    LantavoWindowSingleton<LantavoMediaPresetEditorWindow>.CreateOrActivateOwnedByNoWindow();
                }
                else if (messageObject.ListEntryType == typeof(LantavoNotificationEntry))
                {
                    // Notification entries need a second key. NotificationTypes is compared for
                    // equality with each of three values in turn, and any other value opens no
                    // window.
                    if (messageObject.NotificationTypes == LantavoNotificationType.LantavoMachineNotification)
                    {
                        LantavoWindowSingleton<LantavoMachineNotificationEntryEditorWindow>.CreateOrActivateOwnedByNoWindow();
                    }
                    else if (messageObject.NotificationTypes == LantavoNotificationType.LantavoJobNotification)
                    {
                        LantavoWindowSingleton<LantavoJobNotificationEntryEditorWindow>.CreateOrActivateOwnedByNoWindow();
                    }
                    else if (messageObject.NotificationTypes == LantavoNotificationType.LantavoMeteredNotification)
                    {
                        LantavoWindowSingleton<LantavoMeteredNotificationEntryEditorWindow>.CreateOrActivateOwnedByNoWindow();
                    }
                }
            }
            catch (Exception exc)
            {
                // Exceptions from opening an editor are traced and not passed back to the sender.
                LantavoTracer.TraceException(exc);                
            }
        }
        //-------------------------------------------------------------------------
        private static void HandleMessageObject(LantavoAuthenticationMessageObject messageObject)
        {
            try
            {
                if (messageObject == null)
                {
                    return;
                }

                // No accounting item means a plain log-on, so the user log-on window opens with
                // false as its argument. With an accounting item present, only the NeedPin state
                // leads anywhere; any other state does nothing.
                if (messageObject.AccountingItem == null)
                {
                    LantavoWindowSingleton<LantavoUserLogOnWindow>.CreateOrActivateOwnedByMainWindow(false);
                }
                else
                {
                    // Check whether a pin is needed
                    if (messageObject.State == LantavoAuthenticationState.NeedPin)
                    {
                        // The window is created or activated first, because the next line takes
                        // the view model from the DataContext of that window instance.
                        LantavoWindowSingleton<LantavoAuthenticationWindow>.CreateOrActivateOwnedByMainWindow(true);
                        LantavoAuthenticationWindowViewModel viewModel = LantavoWindowSingleton<LantavoAuthenticationWindow>.Instance.DataContext as LantavoAuthenticationWindowViewModel;

                        // The container and accounting item are copied into the view model after
                        // the window is shown, so the same window receives the current values on
                        // each NeedPin message.
                        viewModel.Container = messageObject.Container;
                        viewModel.AccountingItem = messageObject.AccountingItem;
                    }
                }
            }
            catch (Exception exc)
            {
                LantavoTracer.TraceException(exc);
            }
        }
        //-------------------------------------------------------------------------
        private void HandleMessageObject(LantavoAskUserForStringMessageObject messageObject)
        {
            try
            {
                // Only requests are handled. A null message, or one whose IsRequest is not true,
                // returns at once. The reply sent below has the same message type and comes back
                // through this handler, where this guard decides whether it is acted on.
                if ((messageObject == null) || (messageObject.IsRequest != true))
                {
                    return;
                }

                // A new dialog window is built for each request instead of going through
                // LantavoWindowSingleton. Its view model is taken from the window's DataContext.
                LantavoAskUserForStringWindow window = new LantavoAskUserForStringWindow();
                LantavoAskUserForStringWindowViewModel viewModel = window.DataContext as LantavoAskUserForStringWindowViewModel;

                // The request type is stored first; the switch further down chooses the label and
                // format from the same value.
                viewModel.RequestType = messageObject.RequestType;
                // Initialize the string which may be empty
                if (string.IsNullOrEmpty(messageObject.RequestedString))
                {
                    viewModel.RequestedString = string.Empty;
                }
                else
                {
                    // A non-empty preset string is shown fully selected, so typing replaces it. A
                    // null or empty string becomes string.Empty, and nothing is selected.
                    viewModel.RequestedString = messageObject.RequestedString;
                    viewModel.SelectAll();
                }


                // Each listed request type sets a label and an input format. Only the PIN case has
                // a non-empty format, taken from the static setting of _settingController. A type
                // that is not listed leaves label and format as the view model already has them.
                switch (messageObject.RequestType)
                {
                    //-------------------------------------------------------------------------------
                    case LantavoAskUserForStringRequestType.Pin:
                        // The label text is looked up by its localization key in the current
                        // culture.
                        viewModel.RequestedLabel = LantavoLocalization.CurrentCulture.Culture.GetLocalizedStringForKey("_EditorString_PIN_Header");
                        viewModel.Format = _settingController.StaticSetting.PinFormat;                        
                        break;
                    //-------------------------------------------------------------------------------
                    case LantavoAskUserForStringRequestType.AccountingFieldContainer:
                        // The tag must be a LantavoAccountingFieldContainerHelper. Anything else
                        // makes helper null, and the exception is traced.
                        LantavoAccountingFieldContainerHelper helper = messageObject.Tag as LantavoAccountingFieldContainerHelper;
                        // The container's display name is used as the label, so the dialog asks
                        // for that accounting field by its name.
                        viewModel.RequestedLabel = helper.Container.DisplayName;
                        viewModel.Format = string.Empty;
                        break;
                    //-------------------------------------------------------------------------------
                    case LantavoAskUserForStringRequestType.ConnectionSettingName:
                        viewModel.RequestedLabel = LantavoLocalization.CurrentCulture.Culture.GetLocalizedStringForKey("_EditorString_SaveTemplate_Header");
                        viewModel.Format = string.Empty;
                        break;
                    //-------------------------------------------------------------------------------
                    case LantavoAskUserForStringRequestType.StoredJobName:
                        // Stored job names also get a localized label and no input format.
                        viewModel.RequestedLabel = LantavoLocalization.CurrentCulture.Culture.GetLocalizedStringForKey("_EditorString_StoreJobName_Header");
                        viewModel.Format = string.Empty;
                        break;
                    //-------------------------------------------------------------------------------
                }

                // The main window owns the dialog. ShowDialog blocks here until the user closes
                // it.
                window.Owner = Application.Current.MainWindow;
                window.ShowDialog();

                // The reply carries the original request type and Tag, so the requester can match
                // it, together with the entered text and whether DialogResult was true. A dialog
                // closed with a DialogResult of false or null reports false. Example: a
                // StoredJobName request where the user types "Plot 2" and confirms produces the
                // reply (StoredJobName, "Plot 2", true, same Tag).
                Messenger.Default.Send(new LantavoAskUserForStringMessageObject(messageObject.RequestType, viewModel.RequestedString, window.DialogResult == true, messageObject.Tag));

                // The entered text is cleared only after the reply has been sent with it.
                viewModel.RequestedString = string.Empty;
            }
            catch (Exception exc)
            {
                // A failure anywhere in the dialog round trip is traced, and in that case no reply
                // is sent.
                LantavoTracer.TraceException(exc);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region MainViewModel

        // Returns a static instance of MainView model
        public static LantavoAppMainViewModel MainViewModelStatic
        {
            // Lazy getter. The first read creates the view model through CreateMainViewModel, and
            // later reads return the stored instance until ClearMainViewModel sets the field back
            // to null.
            get
            {
                if (LantavoViewModelLocator._mainViewModel == null)
                {
                    LantavoViewModelLocator.CreateMainViewModel();
                }

                return LantavoViewModelLocator._mainViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoAppMainViewModel MainViewModel
        {
            get
            {
                // Instance getter for bindings made against a locator object. Every locator
                // instance returns the same static view model.
                return LantavoViewModelLocator.MainViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearMainViewModel()
        {
            // Does nothing when no view model exists, so a second call, or a call before creation,
            // has no effect.
            if (LantavoViewModelLocator._mainViewModel != null)
            {
                // Cleanup runs before unregistering, while the feature manager still holds the
                // view model.
                LantavoViewModelLocator._mainViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_mainViewModel);

                // With the field null again, the next read of MainViewModelStatic creates a new
                // instance.
                LantavoViewModelLocator._mainViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateMainViewModel()
        {
            // The null check keeps an existing instance, so a repeated Create call neither
            // replaces it nor registers it twice.
            if (LantavoViewModelLocator._mainViewModel == null)
            {
                // The kernel builds the concrete class and injects its constructor dependencies.
                // Keeping it in the static field is what makes it shared.
                LantavoViewModelLocator._mainViewModel = LantavoViewModelLocator.Kernel.Get<LantavoAppMainViewModel>();
                // Registered with the same feature manager that ApplyFeatures is called on at
                // start-up and on every authentication change.
                LantavoViewModelLocator.RegisterFeature(_mainViewModel);
            }
        }       
        //-------------------------------------------------------------------------
        #endregion

        #region LogOnViewModel

        //-------------------------------------------------------------------------
        // Returns a static instance of LogOnViewModel
        public static LantavoLogOnViewModel LogOnViewModelStatic
        {
            get
            {
                // Same lazy pattern as the main view model: a null field triggers
                // CreateLogOnViewModel, after which the stored instance is returned.
                if (LantavoViewModelLocator._logOnViewModel == null)
                {
                    LantavoViewModelLocator.CreateLogOnViewModel();
                }
                return LantavoViewModelLocator._logOnViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoLogOnViewModel LogOnViewModel
        {
            get
            {
                // Forwards to the static getter, so a binding through any locator instance reaches
                // the one shared log-on view model.
                return LantavoViewModelLocator.LogOnViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearLogOnViewModel()
        {
            if (LantavoViewModelLocator._logOnViewModel != null)
            {
                // The view model's own Cleanup runs first; then it leaves the feature manager and
                // the field is released.
                LantavoViewModelLocator._logOnViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_logOnViewModel);

                LantavoViewModelLocator._logOnViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateLogOnViewModel()
        {
            if (LantavoViewModelLocator._logOnViewModel == null)
            {
                // Built through the kernel only while the field is null, and registered
                // immediately after creation.
                LantavoViewModelLocator._logOnViewModel = LantavoViewModelLocator.Kernel.Get<LantavoLogOnViewModel>();
                LantavoViewModelLocator.RegisterFeature(_logOnViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion        

        #region ServerStatusViewModel

        // Returns a static instance of ServerStatusViewModel
        public static LantavoServerStatusViewModel ServerStatusViewModelStatic
        {
            get
            {
                // This branch usually does not run, because Initialize already calls
                // CreateServerStatusViewModel. It runs only when the getter is read before
                // Initialize or after ClearServerStatusViewModel.
                if (LantavoViewModelLocator._serverStatusViewModel == null)
                {
                    LantavoViewModelLocator.CreateServerStatusViewModel();
                }

                return LantavoViewModelLocator._serverStatusViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoServerStatusViewModel ServerStatusViewModel
        {
            get
            {
                // Bindings through a locator instance get the instance that Initialize created
                // eagerly, unless it has been cleared since.
                return LantavoViewModelLocator.ServerStatusViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearServerStatusViewModel()
        {
            if (LantavoViewModelLocator._serverStatusViewModel != null)
            {
                // After this Clear, the next getter read builds a new instance, even though
                // Initialize built the first one.
                LantavoViewModelLocator._serverStatusViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_serverStatusViewModel);

                LantavoViewModelLocator._serverStatusViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateServerStatusViewModel()
        {
            if (LantavoViewModelLocator._serverStatusViewModel == null)
            {
                // Reached both from Initialize and from the getter; the guard turns whichever
                // route comes second into a no-op.
                LantavoViewModelLocator._serverStatusViewModel = LantavoViewModelLocator.Kernel.Get<LantavoServerStatusViewModel>();
                LantavoViewModelLocator.RegisterFeature(_serverStatusViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region ServerConnectionViewModel

        // Returns a static instance of ServerConnectionViewModel
        public static LantavoServerConnectionViewModel ServerConnectionViewModelStatic
        {
            get
            {
                // Created on the first read; the field then keeps the instance until
                // ClearServerConnectionViewModel runs.
                if (LantavoViewModelLocator._serverConnectionViewModel == null)
                {
                    LantavoViewModelLocator.CreateServerConnectionViewModel();
                }

                return LantavoViewModelLocator._serverConnectionViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoServerConnectionViewModel ServerConnectionViewModel
        {
            get
            {
                // Instance access for bindings; it shares the static instance with every other
                // locator.
                return LantavoViewModelLocator.ServerConnectionViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearServerConnectionViewModel()
        {
            if (LantavoViewModelLocator._serverConnectionViewModel != null)
            {
                // Cleanup comes before UnregisterFeature, which is the same order used in every
                // Clear method that unregisters.
                LantavoViewModelLocator._serverConnectionViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_serverConnectionViewModel);

                LantavoViewModelLocator._serverConnectionViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateServerConnectionViewModel()
        {
            if (LantavoViewModelLocator._serverConnectionViewModel == null)
            {
                // The kernel supplies the constructor dependencies, and RegisterFeature then adds
                // the new instance to the feature manager.
                LantavoViewModelLocator._serverConnectionViewModel = LantavoViewModelLocator.Kernel.Get<LantavoServerConnectionViewModel>();
                LantavoViewModelLocator.RegisterFeature(_serverConnectionViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region ClientJobCreatorViewModel

        // Returns a static instance of ClientJobCreatorViewModel
        public static LantavoClientJobCreatorViewModel ClientJobCreatorViewModelStatic
        {
            get
            {
                // A null field means the view model was never created or has been cleared; either
                // way it is created again here.
                if (LantavoViewModelLocator._clientJobCreatorViewModel == null)
                {
                    LantavoViewModelLocator.CreateClientJobCreatorViewModel();
                }

                return LantavoViewModelLocator._clientJobCreatorViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoClientJobCreatorViewModel ClientJobCreatorViewModel
        {
            get
            {
                // Returns the static instance; no separate per-locator copy exists.
                return LantavoViewModelLocator.ClientJobCreatorViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearClientJobCreatorViewModel()
        {
            if (LantavoViewModelLocator._clientJobCreatorViewModel != null)
            {
                // Cleanup, unregistration and release of the reference, in that order.
                LantavoViewModelLocator._clientJobCreatorViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_clientJobCreatorViewModel);

                LantavoViewModelLocator._clientJobCreatorViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateClientJobCreatorViewModel()
        {
            if (LantavoViewModelLocator._clientJobCreatorViewModel == null)
            {
                // Resolved through the kernel only once per lifetime of the field; later reads
                // reuse this instance.
                LantavoViewModelLocator._clientJobCreatorViewModel = LantavoViewModelLocator.Kernel.Get<LantavoClientJobCreatorViewModel>();
                LantavoViewModelLocator.RegisterFeature(_clientJobCreatorViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region ClientJobMonitorViewModel

        // Returns a static instance of ClientJobMonitorViewModel
        public static LantavoClientJobMonitorViewModel ClientJobMonitorViewModelStatic
        {
            get
            {
                // Lazy creation on first read, identical to the other job views.
                if (LantavoViewModelLocator._clientJobMonitorViewModel == null)
                {
                    LantavoViewModelLocator.CreateClientJobMonitorViewModel();
                }

                return LantavoViewModelLocator._clientJobMonitorViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoClientJobMonitorViewModel ClientJobMonitorViewModel
        {
            get
            {
                // Instance getter that forwards to the static one.
                return LantavoViewModelLocator.ClientJobMonitorViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearClientJobMonitorViewModel()
        {
            if (LantavoViewModelLocator._clientJobMonitorViewModel != null)
            {
                // Releases the monitor view model; a later read of ClientJobMonitorViewModelStatic
                // creates a new one.
                LantavoViewModelLocator._clientJobMonitorViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_clientJobMonitorViewModel);

                LantavoViewModelLocator._clientJobMonitorViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateClientJobMonitorViewModel()
        {
            if (LantavoViewModelLocator._clientJobMonitorViewModel == null)
            {
                // Built by the kernel and registered straight away, so the feature manager sees it
                // from its creation onward.
                LantavoViewModelLocator._clientJobMonitorViewModel = LantavoViewModelLocator.Kernel.Get<LantavoClientJobMonitorViewModel>();
                LantavoViewModelLocator.RegisterFeature(_clientJobMonitorViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region ClientJobHistoryViewModel
        //-------------------------------------------------------------------------
        // Returns a static instance of ClientJobHistoryViewModel
        public static LantavoClientJobHistoryViewModel ClientJobHistoryViewModelStatic
        {
            get
            {
                // The history view model is created on demand like the other job views.
                if (LantavoViewModelLocator._clientJobHistoryViewModel == null)
                {
                    LantavoViewModelLocator.CreateClientJobHistoryViewModel();
                }

                return LantavoViewModelLocator._clientJobHistoryViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoClientJobHistoryViewModel ClientJobHistoryViewModel
        {
            get
            {
                // Shared instance for bindings through any locator.
                return LantavoViewModelLocator.ClientJobHistoryViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearClientJobHistoryViewModel()
        {
            if (LantavoViewModelLocator._clientJobHistoryViewModel != null)
            {
                // Cleanup runs while the view model is still registered; unregistering and
                // clearing the field follow.
                LantavoViewModelLocator._clientJobHistoryViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_clientJobHistoryViewModel);

                LantavoViewModelLocator._clientJobHistoryViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateClientJobHistoryViewModel()
        {
            if (LantavoViewModelLocator._clientJobHistoryViewModel == null)
            {
                // Created only when the field is null; the following registration makes it take
                // part in feature handling.
                LantavoViewModelLocator._clientJobHistoryViewModel = LantavoViewModelLocator.Kernel.Get<LantavoClientJobHistoryViewModel>();
                LantavoViewModelLocator.RegisterFeature(_clientJobHistoryViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region ClientJobStoreViewModel

        // Returns a static instance of ClientJobStoreViewModel
        public static LantavoClientJobStoreViewModel ClientJobStoreViewModelStatic
        {
            get
            {
                // The job store view model appears on first access and stays until it is cleared.
                if (LantavoViewModelLocator._clientJobStoreViewModel == null)
                {
                    LantavoViewModelLocator.CreateClientJobStoreViewModel();
                }

                return LantavoViewModelLocator._clientJobStoreViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoClientJobStoreViewModel ClientJobStoreViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.ClientJobStoreViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearClientJobStoreViewModel()
        {
            if (LantavoViewModelLocator._clientJobStoreViewModel != null)
            {
                // After this Clear, ClientJobStoreViewModelStatic returns a new instance on its
                // next read.
                LantavoViewModelLocator._clientJobStoreViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_clientJobStoreViewModel);

                LantavoViewModelLocator._clientJobStoreViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateClientJobStoreViewModel()
        {
            if (LantavoViewModelLocator._clientJobStoreViewModel == null)
            {
                // Kernel-built and registered; repeated Create calls return early through the null
                // check.
                LantavoViewModelLocator._clientJobStoreViewModel = LantavoViewModelLocator.Kernel.Get<LantavoClientJobStoreViewModel>();
                LantavoViewModelLocator.RegisterFeature(_clientJobStoreViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region ClientConnectionSettingWindowViewModel

        // Returns a static instance of ClientConnectionSettingWindowViewModel
        public static LantavoClientConnectionSettingWindowViewModel ClientConnectionSettingWindowViewModelStatic
        {
            get
            {
                // Created when first needed; the connection setting window shares this instance
                // through both getters.
                if (LantavoViewModelLocator._clientConnectionSettingWindowViewModel == null)
                {
                    LantavoViewModelLocator.CreateClientConnectionSettingWindowViewModel();
                }

                return LantavoViewModelLocator._clientConnectionSettingWindowViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoClientConnectionSettingWindowViewModel ClientConnectionSettingWindowViewModel
        {
            get
            {
                // Instance access to the shared window view model.
                return LantavoViewModelLocator.ClientConnectionSettingWindowViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearClientConnectionSettingWindowViewModel()
        {
            if (LantavoViewModelLocator._clientConnectionSettingWindowViewModel != null)
            {
                // Cleanup runs first; after unregistering, the field is released.
                LantavoViewModelLocator._clientConnectionSettingWindowViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_clientConnectionSettingWindowViewModel);

                LantavoViewModelLocator._clientConnectionSettingWindowViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateClientConnectionSettingWindowViewModel()
        {
            if (LantavoViewModelLocator._clientConnectionSettingWindowViewModel == null)
            {
                // The window view model is built by the kernel and registered with the feature
                // manager.
                LantavoViewModelLocator._clientConnectionSettingWindowViewModel = LantavoViewModelLocator.Kernel.Get<LantavoClientConnectionSettingWindowViewModel>();
                LantavoViewModelLocator.RegisterFeature(_clientConnectionSettingWindowViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region ClientConnectionSettingControlViewModel

        // Returns a static instance of ClientConnectionSettingViewModel
        public static LantavoClientConnectionSettingControlViewModel ClientConnectionSettingControlViewModelStatic
        {
            get
            {
                // The connection setting message handler also reaches this getter, so a request to
                // add or edit creates the control view model if it does not exist yet.
                if (LantavoViewModelLocator._clientConnectionSettingControlViewModel == null)
                {
                    LantavoViewModelLocator.CreateClientConnectionSettingControlViewModel();
                }

                return LantavoViewModelLocator._clientConnectionSettingControlViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoClientConnectionSettingControlViewModel ClientConnectionSettingControlViewModel
        {
            get
            {
                // Returns the same control view model that the connection setting handler passes
                // the original setting to.
                return LantavoViewModelLocator.ClientConnectionSettingControlViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearClientConnectionSettingControlViewModel()
        {
            if (LantavoViewModelLocator._clientConnectionSettingControlViewModel != null)
            {
                // Clearing drops the original setting stored through SetOriginalConnectionSetting
                // together with the view model; the next add or edit request works on a new
                // instance.
                LantavoViewModelLocator._clientConnectionSettingControlViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_clientConnectionSettingControlViewModel);

                LantavoViewModelLocator._clientConnectionSettingControlViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateClientConnectionSettingControlViewModel()
        {
            if (LantavoViewModelLocator._clientConnectionSettingControlViewModel == null)
            {
                // Created through the kernel and registered. Unlike the admin view models, it gets
                // no Initialize call here.
                LantavoViewModelLocator._clientConnectionSettingControlViewModel = LantavoViewModelLocator.Kernel.Get<LantavoClientConnectionSettingControlViewModel>();
                LantavoViewModelLocator.RegisterFeature(_clientConnectionSettingControlViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region AreaPreviewViewModel

        // Returns a static instance of AreaPreviewViewModel
        public static LantavoAreaPreviewViewModel AreaPreviewViewModelStatic
        {
            get
            {
                // Initialize creates this view model eagerly, so this branch runs only when the
                // getter is read before Initialize or after a Clear.
                if (LantavoViewModelLocator._areaPreviewViewModel == null)
                {
                    LantavoViewModelLocator.CreateAreaPreviewViewModel();
                }

                return LantavoViewModelLocator._areaPreviewViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoAreaPreviewViewModel AreaPreviewViewModel
        {
            get
            {
                // Bindings in the area preview window reach the instance created at start-up
                // through this getter.
                return LantavoViewModelLocator.AreaPreviewViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearAreaPreviewViewModel()
        {
            if (LantavoViewModelLocator._areaPreviewViewModel != null)
            {
                // Cleanup stops the view model; a later read creates a replacement that was not
                // made by Initialize.
                LantavoViewModelLocator._areaPreviewViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_areaPreviewViewModel);

                LantavoViewModelLocator._areaPreviewViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateAreaPreviewViewModel()
        {
            if (LantavoViewModelLocator._areaPreviewViewModel == null)
            {
                // One of the two Create methods that Initialize calls directly; the guard keeps
                // the getter from building a second instance.
                LantavoViewModelLocator._areaPreviewViewModel = LantavoViewModelLocator.Kernel.Get<LantavoAreaPreviewViewModel>();
                LantavoViewModelLocator.RegisterFeature(_areaPreviewViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region StampsViewModel

        //-------------------------------------------------------------------------                
        // Returns a static instance of StampsViewModel
        public static LantavoStampsViewModel StampsViewModelStatic
        {
            get
            {
                // The stamps view model is created lazily on first access.
                if (LantavoViewModelLocator._stampsViewModel == null)
                {
                    LantavoViewModelLocator.CreateStampsViewModel();
                }

                return LantavoViewModelLocator._stampsViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoStampsViewModel StampsViewModel
        {
            get
            {
                // Forwards to the static instance.
                return LantavoViewModelLocator.StampsViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearStampsViewModel()
        {
            if (LantavoViewModelLocator._stampsViewModel != null)
            {
                // Cleanup, unregistration, then the field is set to null so a later read rebuilds
                // it.
                LantavoViewModelLocator._stampsViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_stampsViewModel);

                LantavoViewModelLocator._stampsViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateStampsViewModel()
        {
            if (LantavoViewModelLocator._stampsViewModel == null)
            {
                // Kernel-built and registered; no Initialize call is needed for this one.
                LantavoViewModelLocator._stampsViewModel = LantavoViewModelLocator.Kernel.Get<LantavoStampsViewModel>();
                LantavoViewModelLocator.RegisterFeature(_stampsViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region PrintQualityViewModel

        // Returns a static instance of PrintQualityViewModel
        public static LantavoPrintQualitySettingViewModel PrintQualitySettingViewModelStatic
        {
            get
            {
                // Lazy creation of the print quality setting view model.
                if (LantavoViewModelLocator._printQualitySettingViewModel == null)
                {
                    LantavoViewModelLocator.CreatePrintQualitySettingViewModel();
                }

                return LantavoViewModelLocator._printQualitySettingViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoPrintQualitySettingViewModel PrintQualitySettingViewModel
        {
            get
            {
                // Instance getter for bindings; it shares the static instance.
                return LantavoViewModelLocator.PrintQualitySettingViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearPrintQualitySettingViewModel()
        {
            if (LantavoViewModelLocator._printQualitySettingViewModel != null)
            {
                // Releases the print quality setting view model in the usual order.
                LantavoViewModelLocator._printQualitySettingViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_printQualitySettingViewModel);

                LantavoViewModelLocator._printQualitySettingViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreatePrintQualitySettingViewModel()
        {
            if (LantavoViewModelLocator._printQualitySettingViewModel == null)
            {
                // Created through the kernel and registered with the feature manager.
                LantavoViewModelLocator._printQualitySettingViewModel = LantavoViewModelLocator.Kernel.Get<LantavoPrintQualitySettingViewModel>();
                LantavoViewModelLocator.RegisterFeature(_printQualitySettingViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region ScalingPlacementViewModel

        // Returns a static instance of ScalingPlacementViewModel
        public static LantavoScalingPlacementViewModel ScalingPlacementViewModelStatic
        {
            get
            {
                // The scaling placement view model is created on its first read.
                if (LantavoViewModelLocator._scalingPlacementViewModel == null)
                {
                    LantavoViewModelLocator.CreateScalingPlacementViewModel();
                }

                return LantavoViewModelLocator._scalingPlacementViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoScalingPlacementViewModel ScalingPlacementViewModel
        {
            get
            {
                // Returns the shared static instance.
                return LantavoViewModelLocator.ScalingPlacementViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearScalingPlacementViewModel()
        {
            if (LantavoViewModelLocator._scalingPlacementViewModel != null)
            {
                // Cleanup before unregistration, then release.
                LantavoViewModelLocator._scalingPlacementViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_scalingPlacementViewModel);

                LantavoViewModelLocator._scalingPlacementViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateScalingPlacementViewModel()
        {
            if (LantavoViewModelLocator._scalingPlacementViewModel == null)
            {
                // Only built while the field is null; the feature manager receives it immediately.
                LantavoViewModelLocator._scalingPlacementViewModel = LantavoViewModelLocator.Kernel.Get<LantavoScalingPlacementViewModel>();
                LantavoViewModelLocator.RegisterFeature(_scalingPlacementViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region HpglViewModel

        // Returns a static instance of HpglViewModel
        public static LantavoHpglViewModel HpglViewModelStatic
        {
            get
            {
                // The HPGL view model is created lazily like the other job setting views.
                if (LantavoViewModelLocator._hpglViewModel == null)
                {
                    LantavoViewModelLocator.CreateHpglViewModel();
                }

                return LantavoViewModelLocator._hpglViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoHpglViewModel HpglViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.HpglViewModelStatic;
            }
        }

        //-------------------------------------------------------------------------
        public static void ClearHpglViewModel()
        {
            if (LantavoViewModelLocator._hpglViewModel != null)
            {
                // After Cleanup and unregistration, the next read of HpglViewModelStatic rebuilds
                // the view model.
                LantavoViewModelLocator._hpglViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_hpglViewModel);

                LantavoViewModelLocator._hpglViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateHpglViewModel()
        {
            if (LantavoViewModelLocator._hpglViewModel == null)
            {
                // Kernel-built and registered; a repeated call is a no-op.
                LantavoViewModelLocator._hpglViewModel = LantavoViewModelLocator.Kernel.Get<LantavoHpglViewModel>();
                LantavoViewModelLocator.RegisterFeature(_hpglViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region PsViewModel

        //-------------------------------------------------------------------------
        // Returns a static instance of PsViewModel
        public static LantavoPsViewModel PsViewModelStatic
        {
            get
            {
                // The PostScript setting view model is created on first access.
                if (LantavoViewModelLocator._psViewModel == null)
                {
                    LantavoViewModelLocator.CreatePsViewModel();
                }

                return LantavoViewModelLocator._psViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoPsViewModel PsViewModel
        {
            get
            {
                // Shared instance for bindings through any locator object.
                return LantavoViewModelLocator.PsViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearPsViewModel()
        {
            if (LantavoViewModelLocator._psViewModel != null)
            {
                // Standard release: Cleanup, unregistration, then null.
                LantavoViewModelLocator._psViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_psViewModel);

                LantavoViewModelLocator._psViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreatePsViewModel()
        {
            if (LantavoViewModelLocator._psViewModel == null)
            {
                // Built by the kernel and registered with the feature manager.
                LantavoViewModelLocator._psViewModel = LantavoViewModelLocator.Kernel.Get<LantavoPsViewModel>();
                LantavoViewModelLocator.RegisterFeature(_psViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region FinishingViewModel

        //---------------------------------------------------------------------
        // Returns a static instance of FinishingViewModel
        public static LantavoFinishingViewModel FinishingViewModelStatic
        {
            get
            {
                // Finishing view model, created lazily on first read.
                if (LantavoViewModelLocator._finishingViewModel == null)
                {
                    LantavoViewModelLocator.CreateFinishingViewModel();
                }

                return LantavoViewModelLocator._finishingViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoFinishingViewModel FinishingViewModel
        {
            get
            {
                // Returns the static instance.
                return LantavoViewModelLocator.FinishingViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearFinishingViewModel()
        {
            if (LantavoViewModelLocator._finishingViewModel != null)
            {
                // Releases the finishing view model; Cleanup runs while it is still registered.
                LantavoViewModelLocator._finishingViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_finishingViewModel);

                LantavoViewModelLocator._finishingViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateFinishingViewModel()
        {
            if (LantavoViewModelLocator._finishingViewModel == null)
            {
                // Created through the kernel only while the field is null, then registered.
                LantavoViewModelLocator._finishingViewModel = LantavoViewModelLocator.Kernel.Get<LantavoFinishingViewModel>();
                LantavoViewModelLocator.RegisterFeature(_finishingViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region HostPrinterViewModel

        // Returns a static instance of HostPrinterViewModel
        public static LantavoHostPrinterViewModel HostPrinterViewModelStatic
        {
            get
            {
                // The host printer view model is created on demand.
                if (LantavoViewModelLocator._hostPrinterViewModel == null)
                {
                    LantavoViewModelLocator.CreateHostPrinterViewModel();
                }

                return LantavoViewModelLocator._hostPrinterViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoHostPrinterViewModel HostPrinterViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.HostPrinterViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearHostPrinterViewModel()
        {
            if (LantavoViewModelLocator._hostPrinterViewModel != null)
            {
                // Cleanup clears this view model fourth, directly after the log-on view model,
                // although its region comes later.
                LantavoViewModelLocator._hostPrinterViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_hostPrinterViewModel);

                LantavoViewModelLocator._hostPrinterViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateHostPrinterViewModel()
        {
            if (LantavoViewModelLocator._hostPrinterViewModel == null)
            {
                // Kernel-built and registered with the feature manager.
                LantavoViewModelLocator._hostPrinterViewModel = LantavoViewModelLocator.Kernel.Get<LantavoHostPrinterViewModel>();
                LantavoViewModelLocator.RegisterFeature(_hostPrinterViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region PageSizeAdministrationViewModel

        // Returns a static instance of PaperSizeAdministrationViewModel
        public static LantavoPageSizeAdministrationViewModel PageSizeAdministrationViewModelStatic
        {
            get
            {
                // First read creates and initializes the page size administration view model in
                // one step, so callers never see it uninitialized.
                if (LantavoViewModelLocator._pageSizeAdministrationViewModel == null)
                {
                    LantavoViewModelLocator.CreatePageSizeAdministrationViewModel();
                }

                return LantavoViewModelLocator._pageSizeAdministrationViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoPageSizeAdministrationViewModel PageSizeAdministrationViewModel
        {
            get
            {
                // Instance getter for bindings; it returns the initialized static instance.
                return LantavoViewModelLocator.PageSizeAdministrationViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearPageSizeAdministrationViewModel()
        {
            if (LantavoViewModelLocator._pageSizeAdministrationViewModel != null)
            {
                // Cleanup runs on the initialized instance before it leaves the feature manager.
                LantavoViewModelLocator._pageSizeAdministrationViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_pageSizeAdministrationViewModel);

                LantavoViewModelLocator._pageSizeAdministrationViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreatePageSizeAdministrationViewModel()
        {
            if (LantavoViewModelLocator._pageSizeAdministrationViewModel == null)
            {
                // Administration view models follow a three-step creation: the kernel builds the
                // instance, Initialize prepares it, and only then is it registered.
                LantavoViewModelLocator._pageSizeAdministrationViewModel = LantavoViewModelLocator.Kernel.Get<LantavoPageSizeAdministrationViewModel>();

                // Initialize runs before RegisterFeature, so the feature manager receives a view
                // model that is already set up.
                LantavoViewModelLocator._pageSizeAdministrationViewModel.Initialize();
                LantavoViewModelLocator.RegisterFeature(_pageSizeAdministrationViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region ScalingPlacementPresetAdministrationViewModel

        // Returns a static instance of ScalingPlacementPresetAdministrationViewModel
        public static LantavoScalingPlacementPresetAdministrationViewModel ScalingPlacementPresetAdministrationViewModelStatic
        {
            get
            {
                // Lazy creation that includes the Initialize call inside
                // CreateScalingPlacementPresetAdministrationViewModel.
                if (LantavoViewModelLocator._scalingPlacementPresetAdministrationViewModel == null)
                {
                    LantavoViewModelLocator.CreateScalingPlacementPresetAdministrationViewModel();
                }

                return LantavoViewModelLocator._scalingPlacementPresetAdministrationViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoScalingPlacementPresetAdministrationViewModel ScalingPlacementPresetAdministrationViewModel
        {
            get
            {
                // Shared, initialized instance for bindings.
                return LantavoViewModelLocator.ScalingPlacementPresetAdministrationViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearScalingPlacementPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._scalingPlacementPresetAdministrationViewModel != null)
            {
                // Cleanup first, then unregistration and release; the next access builds and
                // initializes a new instance.
                LantavoViewModelLocator._scalingPlacementPresetAdministrationViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_scalingPlacementPresetAdministrationViewModel);

                LantavoViewModelLocator._scalingPlacementPresetAdministrationViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateScalingPlacementPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._scalingPlacementPresetAdministrationViewModel == null)
            {
                LantavoViewModelLocator._scalingPlacementPresetAdministrationViewModel = LantavoViewModelLocator.Kernel.Get<LantavoScalingPlacementPresetAdministrationViewModel>();

                // The instance is initialized before the feature manager sees it, as for the other
                // preset administration view models.
                LantavoViewModelLocator._scalingPlacementPresetAdministrationViewModel.Initialize();
                LantavoViewModelLocator.RegisterFeature(_scalingPlacementPresetAdministrationViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region StampPresetAdministrationViewModel

        // Returns a static instance of StampPresetAdministrationViewModel
        public static LantavoStampPresetAdministrationViewModel StampPresetAdministrationViewModelStatic
        {
            get
            {
                // The stamp preset administration view model is created and initialized on first
                // access.
                if (LantavoViewModelLocator._stampPresetAdministrationViewModel == null)
                {
                    LantavoViewModelLocator.CreateStampPresetAdministrationViewModel();
                }

                return LantavoViewModelLocator._stampPresetAdministrationViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoStampPresetAdministrationViewModel StampPresetAdministrationViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.StampPresetAdministrationViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearStampPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._stampPresetAdministrationViewModel != null)
            {
                // Releases the stamp preset administration view model in the usual order.
                LantavoViewModelLocator._stampPresetAdministrationViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_stampPresetAdministrationViewModel);

                LantavoViewModelLocator._stampPresetAdministrationViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateStampPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._stampPresetAdministrationViewModel == null)
            {
                LantavoViewModelLocator._stampPresetAdministrationViewModel = LantavoViewModelLocator.Kernel.Get<LantavoStampPresetAdministrationViewModel>();

                // Initialization follows the kernel build directly and comes before registration.
                LantavoViewModelLocator._stampPresetAdministrationViewModel.Initialize();
                LantavoViewModelLocator.RegisterFeature(_stampPresetAdministrationViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region FoldingPresetAdministrationViewModel

        //-------------------------------------------------------------------------
        //--------------------------------------------------------------------------------
        // Returns a static instance of FoldingPresetAdministrationViewModel
        public static LantavoFoldingPresetAdministrationViewModel FoldingPresetAdministrationViewModelStatic
        {
            get
            {
                // Folding preset administration: created, initialized and registered on its first
                // read.
                if (LantavoViewModelLocator._foldingPresetAdministrationViewModel == null)
                {
                    LantavoViewModelLocator.CreateFoldingPresetAdministrationViewModel();
                }

                return LantavoViewModelLocator._foldingPresetAdministrationViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoFoldingPresetAdministrationViewModel FoldingPresetAdministrationViewModel
        {
            get
            {
                // Returns the shared instance.
                return LantavoViewModelLocator.FoldingPresetAdministrationViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearFoldingPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._foldingPresetAdministrationViewModel != null)
            {
                // Cleanup, unregistration, then null, so a later read rebuilds it.
                LantavoViewModelLocator._foldingPresetAdministrationViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_foldingPresetAdministrationViewModel);

                LantavoViewModelLocator._foldingPresetAdministrationViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateFoldingPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._foldingPresetAdministrationViewModel == null)
            {
                LantavoViewModelLocator._foldingPresetAdministrationViewModel = LantavoViewModelLocator.Kernel.Get<LantavoFoldingPresetAdministrationViewModel>();

                // Initialized before RegisterFeature, matching the other administration view
                // models.
                LantavoViewModelLocator._foldingPresetAdministrationViewModel.Initialize();
                LantavoViewModelLocator.RegisterFeature(_foldingPresetAdministrationViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region PrintQualityPresetAdministrationViewModel

        // Returns a static instance of PrintQualityPresetAdministrationViewModel
        public static LantavoPrintQualityPresetAdministrationViewModel PrintQualityPresetAdministrationViewModelStatic
        {
            get
            {
                // The print quality preset administration view model is created lazily, including
                // its Initialize call.
                if (LantavoViewModelLocator._printQualityPresetAdministrationViewModel == null)
                {
                    LantavoViewModelLocator.CreatePrintQualityPresetAdministrationViewModel();
                }

                return LantavoViewModelLocator._printQualityPresetAdministrationViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoPrintQualityPresetAdministrationViewModel PrintQualityPresetAdministrationViewModel
        {
            get
            {
                // Instance access to the static instance.
                return LantavoViewModelLocator.PrintQualityPresetAdministrationViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearPrintQualityPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._printQualityPresetAdministrationViewModel != null)
            {
                // In Cleanup this one is cleared after the log-on window view model, near the end
                // of the preset administration group.
                LantavoViewModelLocator._printQualityPresetAdministrationViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_printQualityPresetAdministrationViewModel);

                LantavoViewModelLocator._printQualityPresetAdministrationViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreatePrintQualityPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._printQualityPresetAdministrationViewModel == null)
            {
                LantavoViewModelLocator._printQualityPresetAdministrationViewModel = LantavoViewModelLocator.Kernel.Get<LantavoPrintQualityPresetAdministrationViewModel>();

                // Initialize runs on the fresh instance before the feature manager receives it.
                LantavoViewModelLocator._printQualityPresetAdministrationViewModel.Initialize();
                LantavoViewModelLocator.RegisterFeature(_printQualityPresetAdministrationViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region ScanQualityPresetAdministrationViewModel

        // Returns a static instance of ScanQualityPresetAdministrationViewModel
        public static LantavoScanQualityPresetAdministrationViewModel ScanQualityPresetAdministrationViewModelStatic
        {
            get
            {
                // Scan quality preset administration, created and initialized on first access.
                if (LantavoViewModelLocator._scanQualityPresetAdministrationViewModel == null)
                {
                    LantavoViewModelLocator.CreateScanQualityPresetAdministrationViewModel();
                }

                return LantavoViewModelLocator._scanQualityPresetAdministrationViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoScanQualityPresetAdministrationViewModel ScanQualityPresetAdministrationViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.ScanQualityPresetAdministrationViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearScanQualityPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._scanQualityPresetAdministrationViewModel != null)
            {
                // Releases the scan quality preset administration view model.
                LantavoViewModelLocator._scanQualityPresetAdministrationViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_scanQualityPresetAdministrationViewModel);

                LantavoViewModelLocator._scanQualityPresetAdministrationViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateScanQualityPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._scanQualityPresetAdministrationViewModel == null)
            {
                LantavoViewModelLocator._scanQualityPresetAdministrationViewModel = LantavoViewModelLocator.Kernel.Get<LantavoScanQualityPresetAdministrationViewModel>();

                // The same build, initialize and register order as the other preset administration
                // view models.
                LantavoViewModelLocator._scanQualityPresetAdministrationViewModel.Initialize();
                LantavoViewModelLocator.RegisterFeature(_scanQualityPresetAdministrationViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region HpglPresetAdministrationViewModel

        // Returns a static instance of HpglPresetAdministrationViewModel
        public static LantavoHpglPresetAdministrationViewModel HpglPresetAdministrationViewModelStatic
        {
            get
            {
                // HPGL preset administration is created on its first read.
                if (LantavoViewModelLocator._hpglPresetAdministrationViewModel == null)
                {
                    LantavoViewModelLocator.CreateHpglPresetAdministrationViewModel();
                }

                return LantavoViewModelLocator._hpglPresetAdministrationViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoHpglPresetAdministrationViewModel HpglPresetAdministrationViewModel
        {
            get
            {
                // Shared instance for bindings.
                return LantavoViewModelLocator.HpglPresetAdministrationViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearHpglPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._hpglPresetAdministrationViewModel != null)
            {
                // Cleanup runs while the view model is still registered.
                LantavoViewModelLocator._hpglPresetAdministrationViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_hpglPresetAdministrationViewModel);

                LantavoViewModelLocator._hpglPresetAdministrationViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateHpglPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._hpglPresetAdministrationViewModel == null)
            {
                LantavoViewModelLocator._hpglPresetAdministrationViewModel = LantavoViewModelLocator.Kernel.Get<LantavoHpglPresetAdministrationViewModel>();

                // Initialized before registration.
                LantavoViewModelLocator._hpglPresetAdministrationViewModel.Initialize();
                LantavoViewModelLocator.RegisterFeature(_hpglPresetAdministrationViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region PsPresetAdministrationViewModel

        // Returns a static instance of PsPresetAdministrationViewModel
        public static LantavoPsPresetAdministrationViewModel PsPresetAdministrationViewModelStatic
        {
            get
            {
                // PostScript preset administration, created lazily with its Initialize call.
                if (LantavoViewModelLocator._psPresetAdministrationViewModel == null)
                {
                    LantavoViewModelLocator.CreatePsPresetAdministrationViewModel();
                }

                return LantavoViewModelLocator._psPresetAdministrationViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoPsPresetAdministrationViewModel PsPresetAdministrationViewModel
        {
            get
            {
                // Returns the static instance.
                return LantavoViewModelLocator.PsPresetAdministrationViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearPsPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._psPresetAdministrationViewModel != null)
            {
                // Release in the usual order; a later read rebuilds and reinitializes it.
                LantavoViewModelLocator._psPresetAdministrationViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_psPresetAdministrationViewModel);

                LantavoViewModelLocator._psPresetAdministrationViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreatePsPresetAdministrationViewModel()
        {
            if (LantavoViewModelLocator._psPresetAdministrationViewModel == null)
            {
                LantavoViewModelLocator._psPresetAdministrationViewModel = LantavoViewModelLocator.Kernel.Get<LantavoPsPresetAdministrationViewModel>();

                // Initialization comes before registration here as well.
                LantavoViewModelLocator._psPresetAdministrationViewModel.Initialize();
                LantavoViewModelLocator.RegisterFeature(_psPresetAdministrationViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region MachineNotificationAdministrationViewModel

        // Returns a static instance of MachineNotificationAdministrationViewModel
        public static LantavoMachineNotificationAdministrationViewModel MachineNotificationAdministrationViewModelStatic
        {
            get
            {
                // Machine notification administration is created and initialized on first access.
                if (LantavoViewModelLocator._machineNotificationAdministrationViewModel == null)
                {
                    LantavoViewModelLocator.CreateMachineNotificationAdministrationViewModel();
                }

                return LantavoViewModelLocator._machineNotificationAdministrationViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoMachineNotificationAdministrationViewModel MachineNotificationAdministrationViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.MachineNotificationAdministrationViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearMachineNotificationAdministrationViewModel()
        {
            if (LantavoViewModelLocator._machineNotificationAdministrationViewModel != null)
            {
                // Cleanup, unregistration, then the reference is dropped.
                LantavoViewModelLocator._machineNotificationAdministrationViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_machineNotificationAdministrationViewModel);

                LantavoViewModelLocator._machineNotificationAdministrationViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateMachineNotificationAdministrationViewModel()
        {
            if (LantavoViewModelLocator._machineNotificationAdministrationViewModel == null)
            {
                LantavoViewModelLocator._machineNotificationAdministrationViewModel = LantavoViewModelLocator.Kernel.Get<LantavoMachineNotificationAdministrationViewModel>();

                // Notification administration view models are initialized before they are
                // registered, like the preset administration ones.
                LantavoViewModelLocator._machineNotificationAdministrationViewModel.Initialize();
                LantavoViewModelLocator.RegisterFeature(_machineNotificationAdministrationViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region JobNotificationAdministrationViewModel

        // Returns a static instance of JobNotificationAdministrationViewModel
        public static LantavoJobNotificationAdministrationViewModel JobNotificationAdministrationViewModelStatic
        {
            get
            {
                // Job notification administration, created lazily with initialization.
                if (LantavoViewModelLocator._jobNotificationAdministrationViewModel == null)
                {
                    LantavoViewModelLocator.CreateJobNotificationAdministrationViewModel();
                }

                return LantavoViewModelLocator._jobNotificationAdministrationViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoJobNotificationAdministrationViewModel JobNotificationAdministrationViewModel
        {
            get
            {
                // Shared instance for bindings.
                return LantavoViewModelLocator.JobNotificationAdministrationViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearJobNotificationAdministrationViewModel()
        {
            if (LantavoViewModelLocator._jobNotificationAdministrationViewModel != null)
            {
                // Releases the job notification administration view model.
                LantavoViewModelLocator._jobNotificationAdministrationViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_jobNotificationAdministrationViewModel);

                LantavoViewModelLocator._jobNotificationAdministrationViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateJobNotificationAdministrationViewModel()
        {
            if (LantavoViewModelLocator._jobNotificationAdministrationViewModel == null)
            {
                LantavoViewModelLocator._jobNotificationAdministrationViewModel = LantavoViewModelLocator.Kernel.Get<LantavoJobNotificationAdministrationViewModel>();

                // Initialize runs on the new instance before RegisterFeature.
                LantavoViewModelLocator._jobNotificationAdministrationViewModel.Initialize();
                LantavoViewModelLocator.RegisterFeature(_jobNotificationAdministrationViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region MeteredNotificationAdministrationViewModel

        // Returns a static instance of MeteredNotificationAdministrationViewModel
        public static LantavoMeteredNotificationAdministrationViewModel MeteredNotificationAdministrationViewModelStatic
        {
            get
            {
                // Metered notification administration is created on its first read.
                if (LantavoViewModelLocator._meteredNotificationAdministrationViewModel == null)
                {
                    LantavoViewModelLocator.CreateMeteredNotificationAdministrationViewModel();
                }

                return LantavoViewModelLocator._meteredNotificationAdministrationViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoMeteredNotificationAdministrationViewModel MeteredNotificationAdministrationViewModel
        {
            get
            {
                // Returns the static instance.
                return LantavoViewModelLocator.MeteredNotificationAdministrationViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearMeteredNotificationAdministrationViewModel()
        {
            if (LantavoViewModelLocator._meteredNotificationAdministrationViewModel != null)
            {
                // Cleanup first, then unregistration and release.
                LantavoViewModelLocator._meteredNotificationAdministrationViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_meteredNotificationAdministrationViewModel);

                LantavoViewModelLocator._meteredNotificationAdministrationViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateMeteredNotificationAdministrationViewModel()
        {
            if (LantavoViewModelLocator._meteredNotificationAdministrationViewModel == null)
            {
                LantavoViewModelLocator._meteredNotificationAdministrationViewModel = LantavoViewModelLocator.Kernel.Get<LantavoMeteredNotificationAdministrationViewModel>();

                // Initialized, then registered, in the same order as the other two notification
                // administration view models.
                LantavoViewModelLocator._meteredNotificationAdministrationViewModel.Initialize();
                LantavoViewModelLocator.RegisterFeature(_meteredNotificationAdministrationViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region TemplateSettingViewModel

        // Returns a static instance of TemplateSettingViewModel
        public static LantavoTemplateSettingViewModel TemplateSettingViewModelStatic
        {
            get
            {
                // The template setting view model is created lazily and gets no Initialize call.
                if (LantavoViewModelLocator._templateSettingViewModel == null)
                {
                    LantavoViewModelLocator.CreateTemplateSettingViewModel();
                }

                return LantavoViewModelLocator._templateSettingViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoTemplateSettingViewModel TemplateSettingViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.TemplateSettingViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearTemplateSettingViewModel()
        {
            if (LantavoViewModelLocator._templateSettingViewModel != null)
            {
                // Releases the template setting view model.
                LantavoViewModelLocator._templateSettingViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_templateSettingViewModel);

                LantavoViewModelLocator._templateSettingViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateTemplateSettingViewModel()
        {
            if (LantavoViewModelLocator._templateSettingViewModel == null)
            {
                // Built by the kernel and registered; unlike the administration view models, it is
                // not initialized here.
                LantavoViewModelLocator._templateSettingViewModel = LantavoViewModelLocator.Kernel.Get<LantavoTemplateSettingViewModel>();
                LantavoViewModelLocator.RegisterFeature(_templateSettingViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region PrintSettingViewModel

        // Returns a static instance of PrintSettingViewModel
        public static LantavoPrintSettingViewModel PrintSettingViewModelStatic
        {
            get
            {
                // Print setting view model, created on first access.
                if (LantavoViewModelLocator._printSettingViewModel == null)
                {
                    LantavoViewModelLocator.CreatePrintSettingViewModel();
                }

                return LantavoViewModelLocator._printSettingViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoPrintSettingViewModel PrintSettingViewModel
        {
            get
            {
                // Shared instance for bindings.
                return LantavoViewModelLocator.PrintSettingViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearPrintSettingViewModel()
        {
            if (LantavoViewModelLocator._printSettingViewModel != null)
            {
                // Cleanup runs, the feature is unregistered and the reference is dropped.
                LantavoViewModelLocator._printSettingViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_printSettingViewModel);

                LantavoViewModelLocator._printSettingViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreatePrintSettingViewModel()
        {
            if (LantavoViewModelLocator._printSettingViewModel == null)
            {
                // Created without an Initialize call, then registered with the feature manager.
                LantavoViewModelLocator._printSettingViewModel = LantavoViewModelLocator.Kernel.Get<LantavoPrintSettingViewModel>();
                LantavoViewModelLocator.RegisterFeature(_printSettingViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region MediaSetupAdministrationViewModel

        // Returns a static instance of MediaSetupAdministrationViewModel
        public static LantavoMediaSetupAdministrationViewModel MediaSetupAdministrationViewModelStatic
        {
            get
            {
                // Reading this getter also happens inside CreateProfilingWizardViewModel, so
                // creating the wizard creates this view model too if needed.
                if (LantavoViewModelLocator._mediaSetupAdministrationViewModel == null)
                {
                    LantavoViewModelLocator.CreateMediaSetupAdministrationViewModel();
                }

                return LantavoViewModelLocator._mediaSetupAdministrationViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoMediaSetupAdministrationViewModel MediaSetupAdministrationViewModel
        {
            get
            {
                // Instance access to the same object that the profiling wizard holds as its
                // parent.
                return LantavoViewModelLocator.MediaSetupAdministrationViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearMediaSetupAdministrationViewModel()
        {
            if (LantavoViewModelLocator._mediaSetupAdministrationViewModel != null)
            {
                // Clearing this view model does not touch the profiling wizard's ParentViewModel,
                // which keeps referring to the released instance until the wizard itself is
                // cleared.
                LantavoViewModelLocator._mediaSetupAdministrationViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_mediaSetupAdministrationViewModel);

                LantavoViewModelLocator._mediaSetupAdministrationViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateMediaSetupAdministrationViewModel()
        {
            if (LantavoViewModelLocator._mediaSetupAdministrationViewModel == null)
            {
                LantavoViewModelLocator._mediaSetupAdministrationViewModel = LantavoViewModelLocator.Kernel.Get<LantavoMediaSetupAdministrationViewModel>();

                // Initialized before registration, like the other administration view models.
                LantavoViewModelLocator._mediaSetupAdministrationViewModel.Initialize();
                // Uses the qualified field name, but registers the same instance as the short form
                // used elsewhere.
                LantavoViewModelLocator.RegisterFeature(LantavoViewModelLocator._mediaSetupAdministrationViewModel);
            }
        }
        //-------------------------------------------------------------------------        
        #endregion

        #region MainRibbonControlViewModel

        // Returns a static instance of MainRibbonControlViewModel
        public static LantavoMainRibbonControlViewModel MainRibbonControlViewModelStatic
        {
            get
            {
                // If creation failed in CreateMainRibbonControlViewModel, the field is still null
                // here and the getter returns null; the next read tries again.
                if (LantavoViewModelLocator._mainRibbonControlViewModel == null)
                {
                    LantavoViewModelLocator.CreateMainRibbonControlViewModel();
                }

                return LantavoViewModelLocator._mainRibbonControlViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoMainRibbonControlViewModel MainRibbonControlViewModel
        {
            get
            {
                // Can return null when the kernel could not build the ribbon view model.
                return LantavoViewModelLocator.MainRibbonControlViewModelStatic;
            }
        }        
        //-------------------------------------------------------------------------
        public static void ClearMainRibbonControlViewModel()
        {
            if (LantavoViewModelLocator._mainRibbonControlViewModel != null)
            {
                // Cleanup and unregistration run only for an instance that was actually created.
                LantavoViewModelLocator._mainRibbonControlViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_mainRibbonControlViewModel);

                LantavoViewModelLocator._mainRibbonControlViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateMainRibbonControlViewModel()
        {
            if (LantavoViewModelLocator._mainRibbonControlViewModel == null)
            {
                // This is the only Create method that catches its own exceptions. If Kernel.Get
                // throws, the field stays null and the failure is only traced. If RegisterFeature
                // throws, the instance is kept but not registered.
                try
                {
                    // The kernel builds the ribbon view model; any resolution failure goes to the
                    // catch block below.
                    LantavoViewModelLocator._mainRibbonControlViewModel = LantavoViewModelLocator.Kernel.Get<LantavoMainRibbonControlViewModel>();
                    LantavoViewModelLocator.RegisterFeature(_mainRibbonControlViewModel);
                }
                catch (Exception exc)
                {
                    LantavoTracer.TraceException(exc);
                }
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region PrinterMediaViewModel

        // Returns a static instance of PrinterMediaViewModel
        public static LantavoPrinterMediaViewModel PrinterMediaViewModelStatic
        {
            get
            {
                // Printer media view model, created lazily on first read.
                if (LantavoViewModelLocator._printerMediaViewModel == null)
                {
                    LantavoViewModelLocator.CreatePrinterMediaViewModel();
                }

                return LantavoViewModelLocator._printerMediaViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoPrinterMediaViewModel PrinterMediaViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.PrinterMediaViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearPrinterMediaViewModel()
        {
            if (LantavoViewModelLocator._printerMediaViewModel != null)
            {
                // Releases the printer media view model in the usual order.
                LantavoViewModelLocator._printerMediaViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_printerMediaViewModel);

                LantavoViewModelLocator._printerMediaViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreatePrinterMediaViewModel()
        {
            if (LantavoViewModelLocator._printerMediaViewModel == null)
            {
                // Kernel-built and registered with the feature manager.
                LantavoViewModelLocator._printerMediaViewModel = LantavoViewModelLocator.Kernel.Get<LantavoPrinterMediaViewModel>();
                LantavoViewModelLocator.RegisterFeature(_printerMediaViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region RibbonGroupSubmitViewModel

        // Returns a static instance of RibbonGroupSubmitViewModel
        public static LantavoRibbonGroupSubmitViewModel RibbonGroupSubmitViewModelStatic
        {
            get
            {
                // Each ribbon group view model is a separate lazy singleton of its own,
                // independent of the main ribbon view model.
                if (LantavoViewModelLocator._ribbonGroupSubmitViewModel == null)
                {
                    LantavoViewModelLocator.CreateRibbonGroupSubmitViewModel();
                }

                return LantavoViewModelLocator._ribbonGroupSubmitViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoRibbonGroupSubmitViewModel RibbonGroupSubmitViewModel
        {
            get
            {
                // Shared instance for the submit group bindings.
                return LantavoViewModelLocator.RibbonGroupSubmitViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearRibbonGroupSubmitViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupSubmitViewModel != null)
            {
                // Cleanup, unregistration, then release.
                LantavoViewModelLocator._ribbonGroupSubmitViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_ribbonGroupSubmitViewModel);

                LantavoViewModelLocator._ribbonGroupSubmitViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateRibbonGroupSubmitViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupSubmitViewModel == null)
            {
                // Built by the kernel and registered.
                LantavoViewModelLocator._ribbonGroupSubmitViewModel = LantavoViewModelLocator.Kernel.Get<LantavoRibbonGroupSubmitViewModel>();
                LantavoViewModelLocator.RegisterFeature(_ribbonGroupSubmitViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region RibbonGroupJobSettingsViewModel

        // Returns a static instance of RibbonGroupJobSettingsViewModel
        public static LantavoRibbonGroupJobSettingsViewModel RibbonGroupJobSettingsViewModelStatic
        {
            get
            {
                // The job settings ribbon group is created on first access.
                if (LantavoViewModelLocator._ribbonGroupJobSettingsViewModel == null)
                {
                    LantavoViewModelLocator.CreateRibbonGroupJobSettingsViewModel();
                }

                return LantavoViewModelLocator._ribbonGroupJobSettingsViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoRibbonGroupJobSettingsViewModel RibbonGroupJobSettingsViewModel
        {
            get
            {
                // Returns the static instance.
                return LantavoViewModelLocator.RibbonGroupJobSettingsViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearRibbonGroupJobSettingsViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupJobSettingsViewModel != null)
            {
                // Releases the job settings ribbon group view model.
                LantavoViewModelLocator._ribbonGroupJobSettingsViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_ribbonGroupJobSettingsViewModel);

                LantavoViewModelLocator._ribbonGroupJobSettingsViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateRibbonGroupJobSettingsViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupJobSettingsViewModel == null)
            {
                // Kernel-built and registered; a repeated call returns early.
                LantavoViewModelLocator._ribbonGroupJobSettingsViewModel = LantavoViewModelLocator.Kernel.Get<LantavoRibbonGroupJobSettingsViewModel>();
                LantavoViewModelLocator.RegisterFeature(_ribbonGroupJobSettingsViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region RibbonGroupSizeOptionsViewModel

        // Returns a static instance of RibbonGroupSizeOptionsViewModel
        public static LantavoRibbonGroupSizeOptionsViewModel RibbonGroupSizeOptionsViewModelStatic
        {
            get
            {
                // The size options ribbon group is created lazily.
                if (LantavoViewModelLocator._ribbonGroupSizeOptionsViewModel == null)
                {
                    LantavoViewModelLocator.CreateRibbonGroupSizeOptionsViewModel();
                }

                return LantavoViewModelLocator._ribbonGroupSizeOptionsViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoRibbonGroupSizeOptionsViewModel RibbonGroupSizeOptionsViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.RibbonGroupSizeOptionsViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearRibbonGroupSizeOptionsViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupSizeOptionsViewModel != null)
            {
                // In Cleanup this is the last ribbon group cleared, just before the media setup
                // administration view model.
                LantavoViewModelLocator._ribbonGroupSizeOptionsViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_ribbonGroupSizeOptionsViewModel);

                LantavoViewModelLocator._ribbonGroupSizeOptionsViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateRibbonGroupSizeOptionsViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupSizeOptionsViewModel == null)
            {
                // Created through the kernel and registered with the feature manager.
                LantavoViewModelLocator._ribbonGroupSizeOptionsViewModel = LantavoViewModelLocator.Kernel.Get<LantavoRibbonGroupSizeOptionsViewModel>();
                LantavoViewModelLocator.RegisterFeature(_ribbonGroupSizeOptionsViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region RibbonGroupManipulateViewModel

        // Returns a static instance of RibbonGroupManipulateViewModel
        public static LantavoRibbonGroupManipulateViewModel RibbonGroupManipulateViewModelStatic
        {
            get
            {
                // The manipulate ribbon group is created on first read.
                if (LantavoViewModelLocator._ribbonGroupManipulateViewModel == null)
                {
                    LantavoViewModelLocator.CreateRibbonGroupManipulateViewModel();
                }

                return LantavoViewModelLocator._ribbonGroupManipulateViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoRibbonGroupManipulateViewModel RibbonGroupManipulateViewModel
        {
            get
            {
                // Shared instance for bindings.
                return LantavoViewModelLocator.RibbonGroupManipulateViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearRibbonGroupManipulateViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupManipulateViewModel != null)
            {
                // Cleanup, unregistration, then null.
                LantavoViewModelLocator._ribbonGroupManipulateViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_ribbonGroupManipulateViewModel);

                LantavoViewModelLocator._ribbonGroupManipulateViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateRibbonGroupManipulateViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupManipulateViewModel == null)
            {
                // Kernel-built and registered.
                LantavoViewModelLocator._ribbonGroupManipulateViewModel = LantavoViewModelLocator.Kernel.Get<LantavoRibbonGroupManipulateViewModel>();
                LantavoViewModelLocator.RegisterFeature(_ribbonGroupManipulateViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region RibbonGroupMediaSizeViewModel

        // Returns a static instance of RibbonGroupMediaSizeViewModel
        public static LantavoRibbonGroupMediaSizeViewModel RibbonGroupMediaSizeViewModelStatic
        {
            get
            {
                // The media size ribbon group is created on demand.
                if (LantavoViewModelLocator._ribbonGroupMediaSizeViewModel == null)
                {
                    LantavoViewModelLocator.CreateRibbonGroupMediaSizeViewModel();
                }

                return LantavoViewModelLocator._ribbonGroupMediaSizeViewModel;
            }
        }
        //-------------------------------------------------------------------------        
        public LantavoRibbonGroupMediaSizeViewModel RibbonGroupMediaSizeViewModel
        {
            get
            {
                // Returns the static instance.
                return LantavoViewModelLocator.RibbonGroupMediaSizeViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearRibbonGroupMediaSizeViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupMediaSizeViewModel != null)
            {
                // Releases the media size ribbon group view model.
                LantavoViewModelLocator._ribbonGroupMediaSizeViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_ribbonGroupMediaSizeViewModel);

                LantavoViewModelLocator._ribbonGroupMediaSizeViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateRibbonGroupMediaSizeViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupMediaSizeViewModel == null)
            {
                // Built by the kernel; registration follows after a blank line, with no step in
                // between.
                LantavoViewModelLocator._ribbonGroupMediaSizeViewModel = LantavoViewModelLocator.Kernel.Get<LantavoRibbonGroupMediaSizeViewModel>();

                LantavoViewModelLocator.RegisterFeature(_ribbonGroupMediaSizeViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region RibbonGroupAccountingViewModel

        // Returns a static instance of RibbonGroupAccountingViewModel
        public static LantavoRibbonGroupAccountingViewModel RibbonGroupAccountingViewModelStatic
        {
            get
            {
                // The accounting ribbon group is created lazily on first access.
                if (LantavoViewModelLocator._ribbonGroupAccountingViewModel == null)
                {
                    LantavoViewModelLocator.CreateRibbonGroupAccountingViewModel();
                }

                return LantavoViewModelLocator._ribbonGroupAccountingViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoRibbonGroupAccountingViewModel RibbonGroupAccountingViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.RibbonGroupAccountingViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearRibbonGroupAccountingViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupAccountingViewModel != null)
            {
                // Cleanup first; then the view model leaves the feature manager and the field is
                // released.
                LantavoViewModelLocator._ribbonGroupAccountingViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_ribbonGroupAccountingViewModel);

                LantavoViewModelLocator._ribbonGroupAccountingViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateRibbonGroupAccountingViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupAccountingViewModel == null)
            {
                // Kernel-built and registered with the same feature manager that receives the
                // user's claim sets.
                LantavoViewModelLocator._ribbonGroupAccountingViewModel = LantavoViewModelLocator.Kernel.Get<LantavoRibbonGroupAccountingViewModel>();
                LantavoViewModelLocator.RegisterFeature(_ribbonGroupAccountingViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region RibbonGroupTemplateViewModel

        // Returns a static instance of RibbonGroupTemplateViewModel
        public static LantavoRibbonGroupTemplateViewModel RibbonGroupTemplateViewModelStatic
        {
            get
            {
                // The template ribbon group is created on first read.
                if (LantavoViewModelLocator._ribbonGroupTemplateViewModel == null)
                {
                    LantavoViewModelLocator.CreateRibbonGroupTemplateViewModel();
                }

                return LantavoViewModelLocator._ribbonGroupTemplateViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoRibbonGroupTemplateViewModel RibbonGroupTemplateViewModel
        {
            get
            {
                // Shared instance for bindings.
                return LantavoViewModelLocator.RibbonGroupTemplateViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearRibbonGroupTemplateViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupTemplateViewModel != null)
            {
                // Releases the template ribbon group view model.
                LantavoViewModelLocator._ribbonGroupTemplateViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_ribbonGroupTemplateViewModel);

                LantavoViewModelLocator._ribbonGroupTemplateViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateRibbonGroupTemplateViewModel()
        {
            if (LantavoViewModelLocator._ribbonGroupTemplateViewModel == null)
            {
                // Built by the kernel and registered.
                LantavoViewModelLocator._ribbonGroupTemplateViewModel = LantavoViewModelLocator.Kernel.Get<LantavoRibbonGroupTemplateViewModel>();
                LantavoViewModelLocator.RegisterFeature(_ribbonGroupTemplateViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region AuthenticationWindowViewModel

        // Returns a static instance of AuthenticationWindowViewModel
        public static LantavoAuthenticationWindowViewModel AuthenticationWindowViewModelStatic
        {
            get
            {
                // Created on first access. The authentication message handler does not use this
                // getter; it takes its view model from the authentication window's DataContext.
                if (LantavoViewModelLocator._authenticationWindowViewModel == null)
                {
                    LantavoViewModelLocator.CreateAuthenticationWindowViewModel();
                }

                return LantavoViewModelLocator._authenticationWindowViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoAuthenticationWindowViewModel AuthenticationWindowViewModel
        {
            get
            {
                // Instance getter that returns the static authentication window view model.
                return LantavoViewModelLocator.AuthenticationWindowViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearAuthenticationWindowViewModel()
        {
            if (LantavoViewModelLocator._authenticationWindowViewModel != null)
            {
                // Cleanup, unregistration, then release of the reference.
                LantavoViewModelLocator._authenticationWindowViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_authenticationWindowViewModel);

                LantavoViewModelLocator._authenticationWindowViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateAuthenticationWindowViewModel()
        {
            if (LantavoViewModelLocator._authenticationWindowViewModel == null)
            {
                // Kernel-built and registered with the feature manager.
                LantavoViewModelLocator._authenticationWindowViewModel = LantavoViewModelLocator.Kernel.Get<LantavoAuthenticationWindowViewModel>();
                LantavoViewModelLocator.RegisterFeature(_authenticationWindowViewModel);
            }
        }
        //-------------------------------------------------------------------------        
        #endregion

        #region AskUserForStringWindowViewModel

        // Returns a static instance of AskUserForStringWindowViewModel
        public static LantavoAskUserForStringWindowViewModel AskUserForStringWindowViewModelStatic
        {
            get
            {
                // Created lazily. The AskUserForString handler does not read this getter; it
                // builds a new window and uses that window's DataContext.
                if (LantavoViewModelLocator._askUserForStringWindowViewModel == null)
                {
                    LantavoViewModelLocator.CreateAskUserForStringWindowViewModel();
                }

                return LantavoViewModelLocator._askUserForStringWindowViewModel;
            }
        }
        //-------------------------------------------------------------------------                
        public LantavoAskUserForStringWindowViewModel AskUserForStringWindowViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.AskUserForStringWindowViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------                
        public static void ClearAskUserForStringWindowViewModel()
        {
            if (LantavoViewModelLocator._askUserForStringWindowViewModel != null)
            {
                // Releases the ask-user-for-string view model held here, in the usual order.
                LantavoViewModelLocator._askUserForStringWindowViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_askUserForStringWindowViewModel);

                LantavoViewModelLocator._askUserForStringWindowViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateAskUserForStringWindowViewModel()
        {
            if (LantavoViewModelLocator._askUserForStringWindowViewModel == null)
            {
                // Built by the kernel and registered.
                LantavoViewModelLocator._askUserForStringWindowViewModel = LantavoViewModelLocator.Kernel.Get<LantavoAskUserForStringWindowViewModel>();
                LantavoViewModelLocator.RegisterFeature(_askUserForStringWindowViewModel);
            }
        }
        //-------------------------------------------------------------------------    
        #endregion

        #region UserLogOnWindowViewModel

        // Returns a static instance of UserLogOnWindowViewModel
        public static LantavoUserLogOnWindowViewModel UserLogOnWindowViewModelStatic
        {
            get
            {
                // The user log-on window view model is created on first access.
                if (LantavoViewModelLocator._userLogOnWindowViewModel == null)
                {
                    LantavoViewModelLocator.CreateUserLogOnWindowViewModel();
                }

                return LantavoViewModelLocator._userLogOnWindowViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoUserLogOnWindowViewModel UserLogOnWindowViewModel
        {
            get
            {
                // Shared instance for bindings.
                return LantavoViewModelLocator.UserLogOnWindowViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearUserLogOnWindowViewModel()
        {
            if (LantavoViewModelLocator._userLogOnWindowViewModel != null)
            {
                // Cleanup first, then unregistration and release.
                LantavoViewModelLocator._userLogOnWindowViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_userLogOnWindowViewModel);

                LantavoViewModelLocator._userLogOnWindowViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateUserLogOnWindowViewModel()
        {
            if (LantavoViewModelLocator._userLogOnWindowViewModel == null)
            {
                // Kernel-built and registered with the feature manager.
                LantavoViewModelLocator._userLogOnWindowViewModel = LantavoViewModelLocator.Kernel.Get<LantavoUserLogOnWindowViewModel>();
                LantavoViewModelLocator.RegisterFeature(_userLogOnWindowViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region ExtendedFilePickerViewModel

        // Returns a static instance of ExtendedFilePickerViewModel
        public static LantavoExtendedFilePickerViewModel ExtendedFilePickerViewModelStatic
        {
            get
            {
                // The extended file picker view model is created on first read but is not handed
                // to the feature manager.
                if (LantavoViewModelLocator._extendedFilePickerViewModel == null)
                {
                    LantavoViewModelLocator.CreateExtendedFilePickerViewModel();
                }

                return LantavoViewModelLocator._extendedFilePickerViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoExtendedFilePickerViewModel ExtendedFilePickerViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.ExtendedFilePickerViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------

        public static void ClearExtendedFilePickerViewModel()
        {
            // Cleanup clears this view model before all others.
            if (LantavoViewModelLocator._extendedFilePickerViewModel != null)
            {
                LantavoViewModelLocator._extendedFilePickerViewModel.Cleanup();
                // This view model is disposed after Cleanup instead of being unregistered, because
                // it was never registered with the feature manager.
                LantavoViewModelLocator._extendedFilePickerViewModel.Dispose();

                LantavoViewModelLocator._extendedFilePickerViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateExtendedFilePickerViewModel()
        {
            if (LantavoViewModelLocator._extendedFilePickerViewModel == null)
            {
                // Only built by the kernel; there is no RegisterFeature call, so claim sets
                // applied through the feature manager do not go to this view model through a
                // registration made here.
                LantavoViewModelLocator._extendedFilePickerViewModel = LantavoViewModelLocator.Kernel.Get<LantavoExtendedFilePickerViewModel>();
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region ProfilingWizardViewModel

        // Returns a static instance of ProfilingWizardViewModel
        public static LantavoProfilingWizardViewModel ProfilingWizardViewModelStatic
        {
            get
            {
                // First access creates the wizard and, through its parent link, the media setup
                // administration view model if that does not exist yet.
                if (LantavoViewModelLocator._profilingWizardViewModel == null)
                {
                    LantavoViewModelLocator.CreateProfilingWizardViewModel();
                }

                return LantavoViewModelLocator._profilingWizardViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoProfilingWizardViewModel ProfilingWizardViewModel
        {
            get
            {
                // Returns the shared wizard instance.
                return LantavoViewModelLocator.ProfilingWizardViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearProfilingWizardViewModel()
        {
            if (LantavoViewModelLocator._profilingWizardViewModel != null)
            {
                // Cleanup runs first; then the wizard leaves the feature manager and the field is
                // released.
                LantavoViewModelLocator._profilingWizardViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_profilingWizardViewModel);

                LantavoViewModelLocator._profilingWizardViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreateProfilingWizardViewModel()
        {
            if (LantavoViewModelLocator._profilingWizardViewModel == null)
            {
                LantavoViewModelLocator._profilingWizardViewModel = LantavoViewModelLocator.Kernel.Get<LantavoProfilingWizardViewModel>();
                // The parent is set before Initialize, so initialization already sees it. Reading
                // MediaSetupAdministrationViewModelStatic creates and initializes that view model
                // if needed.
                LantavoViewModelLocator._profilingWizardViewModel.ParentViewModel = LantavoViewModelLocator.MediaSetupAdministrationViewModelStatic;

                // Initialized after its parent link is in place and before registration.
                LantavoViewModelLocator._profilingWizardViewModel.Initialize();
                LantavoViewModelLocator.RegisterFeature(_profilingWizardViewModel);
            }
        }
        #endregion

        #region PresetSelectionViewModel

        //-------------------------------------------------------------------------
        // Returns a static instance of PresetSelectionViewModel
        public static LantavoPresetSelectionViewModel PresetSelectionViewModelStatic
        {
            get
            {
                // The preset selection view model is created lazily on first read.
                if (LantavoViewModelLocator._presetSelectionViewModel == null)
                {
                    LantavoViewModelLocator.CreatePresetSelectionViewModel();
                }

                return LantavoViewModelLocator._presetSelectionViewModel;
            }
        }
        //-------------------------------------------------------------------------
        public LantavoPresetSelectionViewModel PresetSelectionViewModel
        {
            get
            {
                // Forwards to the static getter.
                return LantavoViewModelLocator.PresetSelectionViewModelStatic;
            }
        }
        //-------------------------------------------------------------------------
        public static void ClearPresetSelectionViewModel()
        {
            if (LantavoViewModelLocator._presetSelectionViewModel != null)
            {
                // The last view model released by Cleanup, in the usual order.
                LantavoViewModelLocator._presetSelectionViewModel.Cleanup();
                LantavoViewModelLocator.UnregisterFeature(_presetSelectionViewModel);

                LantavoViewModelLocator._presetSelectionViewModel = null;
            }
        }
        //-------------------------------------------------------------------------
        public static void CreatePresetSelectionViewModel()
        {
            if (LantavoViewModelLocator._presetSelectionViewModel == null)
            {
                // Kernel-built and registered with the feature manager.
                LantavoViewModelLocator._presetSelectionViewModel = LantavoViewModelLocator.Kernel.Get<LantavoPresetSelectionViewModel>();
                LantavoViewModelLocator.RegisterFeature(_presetSelectionViewModel);
            }
        }
        //-------------------------------------------------------------------------
        #endregion

        #region Adapt to user claim set

        //-------------------------------------------------------------------------
        private static void UserAccountingController_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Only the Authentication property matters; other property changes on the user
                // accounting controller are ignored.
                if (e.PropertyName == nameof(ILantavoUserAccountingController.Authentication))
                {
                    // Both objects are resolved from the kernel on every change. The feature
                    // manager is a singleton, so it is the same one that the view models were
                    // registered with.
                    ILantavoUserAccountingController userAccountingController = LantavoViewModelLocator.Kernel.Get<ILantavoUserAccountingController>();
                    ILantavoFeatureManager featureManager = LantavoViewModelLocator.Kernel.Get<ILantavoFeatureManager>();

                    LantavoAuthenticationContainer authentication = userAccountingController.Authentication;
                    // Example: on log-off, Authentication becomes null and the parameterless
                    // default claim set is applied, as at start-up. On a log-on that carries three
                    // claims, those three are copied into an array and applied.
                    if (authentication == null)
                    {
                        featureManager.ApplyFeatures(new LantavoDefaultClaimSet());
                    }
                    else
                    {
                        // The claims are copied with ToArray at this point, so later changes to
                        // the container's claim collection are not seen before the next
                        // Authentication change. Afterwards, a user with a non-empty Language
                        // switches the current culture to it; a null user or an empty language
                        // leaves the culture unchanged.
                        featureManager.ApplyFeatures(new LantavoDefaultClaimSet(authentication.Claims.ToArray()));

                        // hack to get email translation adaption.
                        if (authentication.User != null && !string.IsNullOrEmpty(authentication.User.Language))
                            LantavoLocalization.SetCurrentCulture(authentication.User.Language, false);
                    }
                }
            }
            catch (Exception exc)
            {
                // Exceptions from applying features or switching culture are traced, so the
                // controller's PropertyChanged call is not interrupted.
                LantavoTracer.TraceException(exc);
            }
        }
        //-------------------------------------------------------------------------
        private void HandleActiveJobKeyChanged()
        {
            try
            {
                // Sends the same request as the constructor, with this locator as the requester,
                // so the reply again passes the target check in
                // HandleSelectedItemsReferenceChanged for this instance.
                Messenger.Default.Send(new LantavoRequestingSelectedItemsMessageObject(this));
            }
            catch(Exception exc)
            {
                LantavoTracer.TraceException(exc);
            }
        }
        //-------------------------------------------------------------------------
        [LantavoTraceEntryExit]
        private void HandleSelectedItemsReferenceChanged(Object target, LantavoObservableCollection<ILantavoJobCreationListItem> selectedItems)
        {
            try
            {
                // A reply with no target is taken by every locator, and one aimed at another
                // object is ignored. Example: Target null updates the holder; Target this updates
                // it; Target set to some other locator is skipped.
                if (target == null || target == this)
                {
                    // Update the ViewModel's selectedItemsHolder if the target corresponds to the 'targetClientJobSelectionLocal'
                    LantavoViewModelLocator.Kernel.Get<ILantavoProviders>().SelectedItemsHolder.SelectedItems = selectedItems;
                }
            }
            catch (Exception exc)
            {
                LantavoTracer.TraceException(exc);
            }
        }

        private static void RegisterFeature(ILantavoFeaturePart feature)
        {
            // Resolves the singleton feature manager on each call instead of caching it. The
            // parameter type ILantavoFeaturePart requires every view model passed here to
            // implement that interface.
            LantavoViewModelLocator.Kernel.Get<ILantavoFeatureManager>().Register(feature);
        }

        private static void UnregisterFeature(ILantavoFeaturePart feature)
        {
            // Counterpart used by every Clear method except the extended file picker's, each time
            // after the view model's own Cleanup.
            LantavoViewModelLocator.Kernel.Get<ILantavoFeatureManager>().Unregister(feature);
        }
        //-------------------------------------------------------------------------
        #endregion
    }
}
