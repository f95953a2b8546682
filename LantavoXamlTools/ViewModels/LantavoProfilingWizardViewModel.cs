namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// The media profiling wizard, run from the media setup administration.
    /// </summary>
    public class LantavoProfilingWizardViewModel : LantavoFeaturePartViewModelBase
    {
        public const string ParentViewModelPropertyName = "ParentViewModel";
        private LantavoMediaSetupAdministrationViewModel _parentViewModel;

        /// <summary>
        /// The media setup administration the wizard works for; set before <see cref="Initialize"/>.
        /// </summary>
        public LantavoMediaSetupAdministrationViewModel ParentViewModel
        {
            get
            {
                return _parentViewModel;
            }

            set
            {
                if (_parentViewModel != value)
                {
                    _parentViewModel = value;
                    RaisePropertyChanged(ParentViewModelPropertyName);
                }
            }
        }

        /// <summary>
        /// Nothing to load beyond the parent view model.
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// Lets the parent view model go.
        /// </summary>
        public override void Cleanup()
        {
            ParentViewModel = null;
            base.Cleanup();
        }
    }
}
