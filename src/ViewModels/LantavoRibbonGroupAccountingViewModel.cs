/*
 * Supplies the accounting ribbon group view model under the Activated feature part, passing the
 * user accounting, connection and job items controllers plus the providers object to the base
 * class in that order.
 */
using Ninject;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.Common.Controllers;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Activated")]
    public class LantavoRibbonGroupAccountingViewModel : LantavoRibbonGroupAccountingViewModelBase
    {
        [Inject]
        public LantavoRibbonGroupAccountingViewModel(
            ILantavoUserAccountingController userAccountingController,
            ILantavoConnectionController connectionController,
            ILantavoJobItemsController jobItemsController,
            ILantavoProviders providers
        )
            : base(userAccountingController, connectionController, jobItemsController, providers)
        {
        }
    }
}
