/*
 * Registers the technical label setting view model under the Activated feature part, forwarding
 * the injected providers object to its base and adding nothing else.
 */
using Ninject;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Activated")]
    public class LantavoTechnicalLabelSettingViewModel : LantavoTechnicalLabelSettingViewModelBase
    {
        [Inject]
        public LantavoTechnicalLabelSettingViewModel(ILantavoProviders providers)
            : base(providers)
        { }
    }
}
