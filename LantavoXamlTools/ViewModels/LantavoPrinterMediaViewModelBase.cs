/*
 * An abstract feature part whose subclasses must pass an ILantavoProviders.
 */
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoPrinterMediaViewModelBase : LantavoFeaturePartViewModelBase
    {
        protected LantavoPrinterMediaViewModelBase(ILantavoProviders providers)
        {
        }
    }
}
