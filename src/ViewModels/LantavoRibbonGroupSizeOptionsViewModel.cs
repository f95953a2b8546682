/*
 * Registers the size options ribbon group under the Activated feature part by deriving from
 * LantavoRibbonGroupSizeOptionsBase and forwarding only the providers object.
 */
using Ninject;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Activated")]
    public class LantavoRibbonGroupSizeOptionsViewModel : LantavoRibbonGroupSizeOptionsBase
    {
        [Inject]
        public LantavoRibbonGroupSizeOptionsViewModel(ILantavoProviders providers)
            : base(providers)
        { }
    }
}
