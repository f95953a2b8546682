/*
 * Concrete media size ribbon group view model for the Activated feature part; Ninject supplies the
 * target controller and providers object, which go straight to the base class.
 */
using Ninject;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Activated")]
    public class LantavoRibbonGroupMediaSizeViewModel : LantavoRibbonGroupMediaSizeViewModelBase
    {
        [Inject]
        public LantavoRibbonGroupMediaSizeViewModel(ILantavoTargetController targetController, ILantavoProviders providers) :
            base(targetController, providers)
        { }
    }
}
