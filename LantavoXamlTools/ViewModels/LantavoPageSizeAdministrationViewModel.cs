using System.Collections.ObjectModel;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the page sizes.
    /// </summary>
    public class LantavoPageSizeAdministrationViewModel : LantavoFeaturePartViewModelBase
    {
        /// <summary>
        /// The page sizes shown by the editor window; empty, because no list entry controller holds page sizes.
        /// </summary>
        public ObservableCollection<LantavoPageSizeHelper> Entries { get; } = new ObservableCollection<LantavoPageSizeHelper>();

        /// <summary>
        /// Nothing to load: no list entry controller holds page sizes.
        /// </summary>
        public void Initialize()
        {
        }
    }
}
