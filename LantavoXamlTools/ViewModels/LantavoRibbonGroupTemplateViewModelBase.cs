/*
 * An abstract feature part for the template ribbon group, and its subclasses must supply five
 * collaborators, including a job template subset provider.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoRibbonGroupTemplateViewModelBase : LantavoFeaturePartViewModelBase
    {
        /// <summary>
        /// Subclasses pass the arguments by position, and IsFeatureAvailable starts out false.
        /// </summary>
        protected LantavoRibbonGroupTemplateViewModelBase(
            ILantavoJobItemsController jobItemsController,
            ILantavoJobTemplateSubsetProvider jobTemplateSubsetProvider,
            ILantavoAuthenticationProvider authenticationProvider,
            ILantavoFeatureManager featureManager,
            ILantavoProviders providers)
        {
        }
    }
}
