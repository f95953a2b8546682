/*
 * An abstract feature part for scaling and placement, and its subclasses supply page size, scale
 * factor and general providers.
 */
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoScalingPlacementViewModelBase : LantavoFeaturePartViewModelBase
    {
        protected LantavoScalingPlacementViewModelBase(ILantavoPageSizeProvider pageSizeProvider, ILantavoScaleFactorsProvider scaleFactorsProvider, ILantavoProviders providers)
        {
        }
    }
}
