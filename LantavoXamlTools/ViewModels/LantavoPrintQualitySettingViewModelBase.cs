/*
 * An abstract feature part for print quality settings, and its subclasses must pass an
 * ILantavoProviders.
 */
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoPrintQualitySettingViewModelBase : LantavoFeaturePartViewModelBase
    {
        protected LantavoPrintQualitySettingViewModelBase(ILantavoProviders providers)
        {
        }
    }
}
