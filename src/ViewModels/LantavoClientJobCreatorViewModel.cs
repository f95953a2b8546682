/*
 * Provides the job creator view model for the MonoPrint and ColorPrint feature parts. It forwards
 * nine injected dependencies unchanged to LantavoClientJobCreatorViewModelBase and then marks the
 * instance active.
 */
using Ninject;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Common;
using De.Lantavo.Client.Common.Views;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("MonoPrint", "ColorPrint")]
    public class LantavoClientJobCreatorViewModel : LantavoClientJobCreatorViewModelBase
    {
        /// <summary>
        /// Ninject resolves every parameter from its bindings, and the arguments go to the base in
        /// the same order as they are declared here.
        /// </summary>
        [Inject]
        public LantavoClientJobCreatorViewModel(
            ILantavoConnectionController connectionController,
            ILantavoUserAccountingController userAccountingController,
            ILantavoJobItemsController jobItemsController,
            ILantavoTargetController targetController,
            ILantavoFilePickerWindowProvider filePickerWindowProvider,
            ILantavoSettingController settingController,
            ILantavoClientSettingController<LantavoWpfClientSettingBase> clientSettingController,
            ILantavoFeatureManager featureManager,
            ILantavoProviders providers)
            : base(connectionController, userAccountingController, jobItemsController, targetController, filePickerWindowProvider, settingController, clientSettingController, featureManager, providers)
        {
            // Set in the body, after the base constructor has finished, so every new instance
            // starts active.
            IsActive = true;
        }
    }
}
