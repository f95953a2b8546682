/*
 * An abstract feature part whose subclasses must pass an ILantavoProviders.
 */
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoRibbonGroupSizeOptionsBase : LantavoFeaturePartViewModelBase
    {
        protected LantavoRibbonGroupSizeOptionsBase(ILantavoProviders providers)
        {
        }
    }
}
