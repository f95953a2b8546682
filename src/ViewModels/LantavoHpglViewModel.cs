/*
 * Concrete LantavoHpglViewModelBase subtype for the Activated feature part; its injected
 * constructor only forwards the providers object.
 */
using Ninject;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePartAttribute("Activated")]
    public class LantavoHpglViewModel : LantavoHpglViewModelBase
    {
        [Inject]
        public LantavoHpglViewModel(ILantavoProviders providers) : base(providers)
        {
        }
    }
}
