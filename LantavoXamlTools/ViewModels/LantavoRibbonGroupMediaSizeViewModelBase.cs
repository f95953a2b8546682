/*
 * An abstract feature part for the media size ribbon group, and its subclasses supply a target
 * controller and providers.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoRibbonGroupMediaSizeViewModelBase : LantavoFeaturePartViewModelBase
    {
        protected LantavoRibbonGroupMediaSizeViewModelBase(ILantavoTargetController targetController, ILantavoProviders providers)
        {
        }
    }
}
