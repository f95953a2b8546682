/*
 * Abstract base of the area preview view models; each derived class names, through JobType, the
 * kind of job its preview works with.
 */
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoAreaPreviewViewModelBase : LantavoFeaturePartViewModelBase
    {
        /// <summary>
        /// Derived constructors chain here with the client setting controller and the target
        /// controller.
        /// </summary>
        protected LantavoAreaPreviewViewModelBase(
            ILantavoClientSettingController<LantavoWpfClientSettingBase> clientSettingController,
            ILantavoTargetController targetController)
        {
        }

        /// <summary>
        /// The type of job the preview works with.
        /// </summary>
        protected abstract LantavoJobTypes JobType { get; }
    }
}
