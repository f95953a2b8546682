namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the page sizes.
    /// </summary>
    public class LantavoPageSizeAdministrationViewModel : LantavoFeaturePartViewModelBase
    {
        /// <summary>
        /// Nothing to load: no list entry controller holds page sizes.
        /// </summary>
        public void Initialize()
        {
        }
    }
}
