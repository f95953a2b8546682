/*
 * Forwards a client-setting controller typed to LantavoPrintProClientSetting to the generic
 * connection-setting base view model and rejects a null controller.
 */
using System;
using Ninject;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools.ViewModels;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    /// <summary>
    /// Binds the connection settings to this client's own settings type, LantavoPrintProClientSetting.
    /// </summary>
    public class LantavoClientConnectionSettingControlViewModel : LantavoClientConnectionSettingControlViewModelBase<LantavoPrintProClientSetting>
    {
        [Inject]
        public LantavoClientConnectionSettingControlViewModel(ILantavoClientSettingController<LantavoPrintProClientSetting> clientSettingController)
            : base(clientSettingController)
        {
            // The base constructor has already received the argument when this runs, so a null
            // controller reaches the base first and only then throws here.
            if (clientSettingController == null) { throw new ArgumentNullException("clientSettingController"); }
        }
    }
}
