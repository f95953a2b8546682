using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Edits one connection setting of the client.
    /// </summary>
    public abstract class LantavoClientConnectionSettingControlViewModelBase<TSetting> : LantavoFeaturePartViewModelBase
        where TSetting : LantavoWpfClientSettingBase
    {
        public const string OriginalConnectionSettingPropertyName = "OriginalConnectionSetting";
        private readonly ILantavoClientSettingController<TSetting> _clientSettingController;
        private LantavoClientConnectionSetting _originalConnectionSetting;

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
        }
    }
}
