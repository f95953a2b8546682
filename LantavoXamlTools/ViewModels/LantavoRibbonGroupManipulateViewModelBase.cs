/*
 * An abstract feature part for the manipulate ribbon group, and its subclasses supply three
 * collaborators.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoRibbonGroupManipulateViewModelBase : LantavoFeaturePartViewModelBase
    {
        /// <summary>
        /// Subclasses pass the arguments by position to build it.
        /// </summary>
        protected LantavoRibbonGroupManipulateViewModelBase(ILantavoTargetController targetController, ILantavoFeatureManager featureManager, ILantavoProviders providers)
        {
        }
    }
}
