/*
 * Concrete LantavoPsViewModelBase for the Activated feature part, built from the providers object
 * alone.
 */
using Ninject;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePartAttribute("Activated")]
    public class LantavoPsViewModel : LantavoPsViewModelBase
    {
        [Inject]
        public LantavoPsViewModel(ILantavoProviders providers) : base(providers)
        {
        }
    }
}
