/*
 * Exposes the finishing view model under the Folding feature part, passing the shared providers
 * object to its base class and adding nothing else.
 */
using Ninject;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Folding")]
    public class LantavoFinishingViewModel : LantavoFinishingViewModelBase
    {
        public LantavoFinishingViewModel(ILantavoProviders providers)
            : base(providers)
        {
        }
    }
}
