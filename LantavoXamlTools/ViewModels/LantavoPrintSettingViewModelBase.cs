using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoPrintSettingViewModelBase : LantavoFeaturePartViewModelBase
    {
        protected LantavoPrintSettingViewModelBase(ILantavoProviders providers)
        {
            SelectedItemsHolder = providers.SelectedItemsHolder;
        }

        /// <summary>
        /// The shared holder of the job creator's selection, whose settings this view model edits.
        /// </summary>
        public LantavoJobSelectedItemsHolder SelectedItemsHolder { get; }
    }
}
