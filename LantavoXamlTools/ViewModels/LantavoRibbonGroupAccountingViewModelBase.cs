/*
 * An abstract feature part for the accounting ribbon group, and its subclasses must supply four
 * collaborators.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoRibbonGroupAccountingViewModelBase : LantavoFeaturePartViewModelBase
    {
        /// <summary>
        /// Subclasses pass the arguments by position, and IsFeatureAvailable starts out false.
        /// </summary>
        protected LantavoRibbonGroupAccountingViewModelBase(
            ILantavoUserAccountingController userAccountingController,
            ILantavoConnectionController connectionController,
            ILantavoJobItemsController jobItemsController,
            ILantavoProviders providers)
        {
        }
    }
}
