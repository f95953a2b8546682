/*
 * Registers the printer media view model under the Activated feature part; the constructor passes
 * the providers object to the base and does nothing else.
 */
using Ninject;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Activated")]
    public class LantavoPrinterMediaViewModel : LantavoPrinterMediaViewModelBase
    {
        public LantavoPrinterMediaViewModel(ILantavoProviders providers)
            : base(providers)
        { }
    }
}
