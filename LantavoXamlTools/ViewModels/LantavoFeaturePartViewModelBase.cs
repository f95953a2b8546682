using GalaSoft.MvvmLight;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// A view model that the feature manager switches on or off.
    /// </summary>
    public abstract class LantavoFeaturePartViewModelBase : ViewModelBase, ILantavoFeaturePart
    {
        public const string IsFeatureAvailablePropertyName = "IsFeatureAvailable";
        private bool _isFeatureAvailable;

        /// <summary>
        /// Whether the features of the current claim set make this view model available.
        /// </summary>
        public bool IsFeatureAvailable
        {
            get
            {
                return _isFeatureAvailable;
            }

            set
            {
                if (_isFeatureAvailable != value)
                {
                    _isFeatureAvailable = value;
                    RaisePropertyChanged(IsFeatureAvailablePropertyName);
                }
            }
        }
    }
}
