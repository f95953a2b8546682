/*
 * Concrete stamps view model for the Activated feature part; the injected constructor only
 * forwards the providers object.
 */
using Ninject;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Activated")]
    public class LantavoStampsViewModel : LantavoStampsViewModelBase
    {
        [Inject]
        public LantavoStampsViewModel(ILantavoProviders providers) : base(providers)
        {
        }
    }
}
