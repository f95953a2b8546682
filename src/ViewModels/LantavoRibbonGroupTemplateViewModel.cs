/*
 * Supplies the template ribbon group view model under the Activated feature part. The job items
 * controller, job template subset provider, authentication provider, feature manager and providers
 * object are resolved by Ninject and forwarded unchanged.
 */
using Ninject;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Activated")]
    public class LantavoRibbonGroupTemplateViewModel : LantavoRibbonGroupTemplateViewModelBase
    {
        [Inject]
        public LantavoRibbonGroupTemplateViewModel(
            ILantavoJobItemsController jobItemsController, 
            ILantavoJobTemplateSubsetProvider jobTemplateSubsetProvider,
            ILantavoAuthenticationProvider authenticationProvider, 
            ILantavoFeatureManager featureManager,
            ILantavoProviders providers)
            : base(jobItemsController, jobTemplateSubsetProvider, authenticationProvider, featureManager, providers)
        { }
    }
}
