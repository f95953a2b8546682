/*
 * An abstract feature part for technical label settings, and its subclasses must pass an
 * ILantavoProviders.
 */
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoTechnicalLabelSettingViewModelBase : LantavoFeaturePartViewModelBase
    {
        protected LantavoTechnicalLabelSettingViewModelBase(ILantavoProviders providers)
        {
        }
    }
}
