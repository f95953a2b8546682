/*
 * Makes the manipulate ribbon group view model concrete under the Activated feature part,
 * forwarding the target controller, feature manager and providers object to its base.
 */
using Ninject;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Activated")]
    public class LantavoRibbonGroupManipulateViewModel : LantavoRibbonGroupManipulateViewModelBase
    {
        [Inject]
        public LantavoRibbonGroupManipulateViewModel(ILantavoTargetController targetController, ILantavoFeatureManager featureManager, ILantavoProviders providers)
            : base(targetController, featureManager, providers)
        { }
    }
}
