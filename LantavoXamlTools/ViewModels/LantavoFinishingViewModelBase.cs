/*
 * An abstract feature part whose subclasses must pass an ILantavoProviders.
 */
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoFinishingViewModelBase : LantavoFeaturePartViewModelBase
    {
        protected LantavoFinishingViewModelBase(ILantavoProviders providers)
        {
        }
    }
}
