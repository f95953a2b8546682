using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using GalaSoft.MvvmLight.Command;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Edits one connection setting of the client: the window edits a copy of the original
    /// setting, which OK makes the client setting's connection setting and writes to the file.
    /// </summary>
    public abstract class LantavoClientConnectionSettingControlViewModelBase<TSetting> : LantavoFeaturePartViewModelBase
        where TSetting : LantavoWpfClientSettingBase
    {
        public const string OriginalConnectionSettingPropertyName = "OriginalConnectionSetting";
        public const string EditedConnectionSettingPropertyName = "EditedConnectionSetting";
        private readonly ILantavoClientSettingController<TSetting> _clientSettingController;
        private LantavoClientConnectionSetting _originalConnectionSetting;
        private LantavoClientConnectionSetting _editedConnectionSetting;
        private RelayCommand _okCommand;

        /// <summary>
        /// Only keeps the controller; it is read when a new setting is needed.
        /// </summary>
        protected LantavoClientConnectionSettingControlViewModelBase(ILantavoClientSettingController<TSetting> clientSettingController)
        {
            _clientSettingController = clientSettingController;
        }

        /// <summary>
        /// The connection setting being edited.
        /// </summary>
        public LantavoClientConnectionSetting OriginalConnectionSetting
        {
            get
            {
                return _originalConnectionSetting;
            }

            private set
            {
                if (_originalConnectionSetting != value)
                {
                    _originalConnectionSetting = value;
                    RaisePropertyChanged(OriginalConnectionSettingPropertyName);
                }
            }
        }

        /// <summary>
        /// The copy of <see cref="OriginalConnectionSetting"/> that the window edits; Cancel leaves
        /// it unused.
        /// </summary>
        public LantavoClientConnectionSetting EditedConnectionSetting
        {
            get
            {
                return _editedConnectionSetting;
            }

            private set
            {
                if (_editedConnectionSetting != value)
                {
                    _editedConnectionSetting = value;
                    RaisePropertyChanged(EditedConnectionSettingPropertyName);
                }
            }
        }

        /// <summary>
        /// Makes the edited setting the client setting's connection setting and writes the client
        /// setting.
        /// </summary>
        public RelayCommand OkCommand
        {
            get
            {
                return _okCommand
                    ?? (_okCommand = new RelayCommand(() =>
                    {
                        _clientSettingController.ClientSetting.ConnectionSetting = EditedConnectionSetting;
                        _clientSettingController.Save();
                    }));
            }
        }

        /// <summary>
        /// Takes the setting to edit; null edits a new setting with the client's defaults (set by
        /// the initializer of the client setting's initialization data).
        /// </summary>
        public void SetOriginalConnectionSetting(LantavoClientConnectionSetting setting)
        {
            if (setting == null)
            {
                setting = new LantavoClientConnectionSetting();
                _clientSettingController.ClientSetting.GetExternalInitializationData().ConnectionSettingInitializer?.Invoke(setting);
            }

            OriginalConnectionSetting = setting;
            EditedConnectionSetting = new LantavoClientConnectionSetting
            {
                ClientConnectionType = setting.ClientConnectionType,
                UseSecuredConnection = setting.UseSecuredConnection
            };
        }
    }
}
