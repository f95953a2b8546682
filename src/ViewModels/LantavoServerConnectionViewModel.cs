/*
 * Binds the server connection view model to the LantavoPrintProClientSetting type and forwards the
 * client-setting and connection controllers to its generic base.
 */
using System;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.XamlTools.ViewModels;
using Ninject;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    /// <summary>
    /// Available only with the "Activated" feature part; uses this client's
    /// LantavoPrintProClientSetting for the server connection.
    /// </summary>
    [LantavoFeaturePart("Activated")]
    public class LantavoServerConnectionViewModel : LantavoServerConnectionViewModelBase<LantavoPrintProClientSetting>
    {
        [Inject]
        public LantavoServerConnectionViewModel(
            ILantavoClientSettingController<LantavoPrintProClientSetting> clientSettingController
            , ILantavoConnectionController connectionController
        )
            : base(clientSettingController, connectionController)
        {
            // The base has already been given the controller when this runs, so null is rejected
            // only afterwards; the connection controller is not checked.
            if (clientSettingController == null) { throw new ArgumentNullException("clientSettingController"); }
        }
    }
}
