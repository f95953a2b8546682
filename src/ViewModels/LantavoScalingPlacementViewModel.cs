/*
 * Concrete scaling and placement view model for the Activated feature part, taking the page size
 * provider, scale factors provider and providers object from Ninject and passing them to the base
 * class.
 */
using Ninject;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Activated")]
    public class LantavoScalingPlacementViewModel : LantavoScalingPlacementViewModelBase
    {
        [Inject]
        public LantavoScalingPlacementViewModel(ILantavoPageSizeProvider pageSizeProvider, ILantavoScaleFactorsProvider scaleFactorsProvider, ILantavoProviders providers)
            : base(pageSizeProvider, scaleFactorsProvider, providers)
        {
        }
    }
}
