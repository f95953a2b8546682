/*
 * Specializes the area preview view model for this client by fixing its job type to PrintJob2 and
 * forwarding the client-setting and target controllers to the base class.
 */
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Common;
using Ninject;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("AoiEditor")]
    public class LantavoAreaPreviewViewModel : LantavoAreaPreviewViewModelBase
    {
        /// <summary>
        /// The value never changes after construction, because the backing field is readonly.
        /// </summary>
        protected override LantavoJobTypes JobType
        {
            get { return _jobType; }
        }
        private readonly LantavoJobTypes _jobType = LantavoJobTypes.PrintJob2;

        public LantavoAreaPreviewViewModel(ILantavoClientSettingController<LantavoWpfClientSettingBase> clientSettingController,
            ILantavoTargetController targetController) : base(clientSettingController, targetController) { }
    }
}
