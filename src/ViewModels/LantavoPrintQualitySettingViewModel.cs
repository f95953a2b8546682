/*
 * Makes LantavoPrintQualitySettingViewModelBase concrete for the Activated feature part,
 * forwarding the injected providers object and adding no members.
 */
using Ninject;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Activated")]
    public class LantavoPrintQualitySettingViewModel : LantavoPrintQualitySettingViewModelBase
    {
        [Inject]
        public LantavoPrintQualitySettingViewModel(ILantavoProviders providers) : base(providers)
        {
        }
    }
}
