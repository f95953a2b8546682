using System.Collections.Generic;
using System.ComponentModel;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools.ViewModelHelpers;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// The server connection: lists the client setting's connection setting and asks for the
    /// connection setting window to add a setting or to edit the selected one.
    /// </summary>
    public abstract class LantavoServerConnectionViewModelBase<TSetting> : LantavoFeaturePartViewModelBase
        where TSetting : LantavoWpfClientSettingBase
    {
        public const string ConnectionSettingsPropertyName = "ConnectionSettings";
        public const string SelectedConnectionSettingPropertyName = "SelectedConnectionSetting";
        private readonly TSetting _clientSetting;
        private LantavoClientConnectionSetting _selectedConnectionSetting;
        private RelayCommand _addConnectionSettingCommand;
        private RelayCommand _editConnectionSettingCommand;

        protected LantavoServerConnectionViewModelBase(ILantavoClientSettingController<TSetting> clientSettingController, ILantavoConnectionController connectionController)
        {
            // A null controller is left to the derived class's check.
            _clientSetting = clientSettingController?.ClientSetting;
            if (_clientSetting != null)
            {
                _clientSetting.PropertyChanged += ClientSetting_PropertyChanged;
                _selectedConnectionSetting = _clientSetting.ConnectionSetting;
            }
        }

        /// <summary>
        /// The connection settings of the client setting.
        /// </summary>
        public IEnumerable<LantavoClientConnectionSetting> ConnectionSettings
        {
            get { return new[] { _clientSetting.ConnectionSetting }; }
        }

        /// <summary>
        /// The connection setting selected for editing.
        /// </summary>
        public LantavoClientConnectionSetting SelectedConnectionSetting
        {
            get
            {
                return _selectedConnectionSetting;
            }

            set
            {
                if (_selectedConnectionSetting != value)
                {
                    _selectedConnectionSetting = value;
                    RaisePropertyChanged(SelectedConnectionSettingPropertyName);
                }
            }
        }

        /// <summary>
        /// Asks for the connection setting window with a new setting.
        /// </summary>
        public RelayCommand AddConnectionSettingCommand
        {
            get
            {
                return _addConnectionSettingCommand
                    ?? (_addConnectionSettingCommand = new RelayCommand(
                        () => Messenger.Default.Send(new LantavoConnectionSettingMessageObject(LantavoConnectionSettingMessageMode.AddConnectionSetting, null))));
            }
        }

        /// <summary>
        /// Asks for the connection setting window with the selected setting.
        /// </summary>
        public RelayCommand EditConnectionSettingCommand
        {
            get
            {
                return _editConnectionSettingCommand
                    ?? (_editConnectionSettingCommand = new RelayCommand(
                        () => Messenger.Default.Send(new LantavoConnectionSettingMessageObject(LantavoConnectionSettingMessageMode.EditConnectionSetting, SelectedConnectionSetting))));
            }
        }

        public override void Cleanup()
        {
            if (_clientSetting != null)
            {
                _clientSetting.PropertyChanged -= ClientSetting_PropertyChanged;
            }
            base.Cleanup();
        }

        /// <summary>
        /// A new connection setting of the client setting is listed and selected.
        /// </summary>
        private void ClientSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(LantavoWpfClientSettingBase.ConnectionSetting))
            {
                RaisePropertyChanged(ConnectionSettingsPropertyName);
                SelectedConnectionSetting = _clientSetting.ConnectionSetting;
            }
        }
    }
}
