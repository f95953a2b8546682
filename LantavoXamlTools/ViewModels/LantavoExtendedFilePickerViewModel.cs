using System;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// The extended file picker. It is not gated by features: the locator never registers it.
    /// </summary>
    public class LantavoExtendedFilePickerViewModel : LantavoFeaturePartViewModelBase, IDisposable
    {
        /// <summary>
        /// Holds nothing to release beyond what <see cref="GalaSoft.MvvmLight.ViewModelBase.Cleanup"/> does.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
