using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools.ViewModelHelpers;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// The job settings of the ribbon (secure printing), applied to the job creator's selected
    /// items. The selection is learnt the way the locator learns it: from the PropertyChangedMessage
    /// that the job creator sends for a new selection (target null) or as an answer to this view
    /// model's request (target this).
    /// </summary>
    public abstract class LantavoRibbonGroupJobSettingsViewModelBase : LantavoFeaturePartViewModelBase
    {
        private LantavoObservableCollection<ILantavoJobCreationListItem> _selectedItems;
        private RelayCommand<LantavoSecurePrintingMode> _setSecurePrintingModeCommand;

        protected LantavoRibbonGroupJobSettingsViewModelBase(
            ILantavoJobItemsController jobItemsController,
            ILantavoUserAccountingController userAccountingController,
            ILantavoClientSettingController<LantavoWpfClientSettingBase> clientSettingController)
        {
            Messenger.Default.Register<PropertyChangedMessage<LantavoObservableCollection<ILantavoJobCreationListItem>>>(this, HandleSelectedItemsChanged);

            // Sent only after the handler above is registered, so the answer is not missed.
            Messenger.Default.Send(new LantavoRequestingSelectedItemsMessageObject(this));
        }

        /// <summary>
        /// Sets the given secure printing mode on every selected item.
        /// </summary>
        public RelayCommand<LantavoSecurePrintingMode> SetSecurePrintingModeCommand
        {
            get
            {
                return _setSecurePrintingModeCommand
                    ?? (_setSecurePrintingModeCommand = new RelayCommand<LantavoSecurePrintingMode>(SetSecurePrintingMode));
            }
        }

        /// <summary>
        /// Stops receiving messages.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister(this);
            base.Cleanup();
        }

        private void HandleSelectedItemsChanged(PropertyChangedMessage<LantavoObservableCollection<ILantavoJobCreationListItem>> message)
        {
            if (message.Target == null || message.Target == this)
            {
                _selectedItems = message.NewValue;
            }
        }

        private void SetSecurePrintingMode(LantavoSecurePrintingMode securePrintingMode)
        {
            if (_selectedItems == null)
            {
                return;
            }

            foreach (ILantavoJobCreationListItem item in _selectedItems)
            {
                item.SecurePrintingMode = securePrintingMode;
            }
        }
    }
}
