using De.Lantavo.Client.RichClient;
using De.Lantavo.Client.XamlTools.ViewModels;
using Xunit;

namespace PrintPro.Tests
{
    /// <summary>
    /// The locator's Create/Clear of the preset and notification administration view models that the
    /// editor windows hold.
    /// </summary>
    [Collection("Locator")]
    public class AdministrationViewModelTests
    {
        public AdministrationViewModelTests(LocatorFixture fixture)
        {
        }

        [Fact]
        public void AdministrationViewModelsAreCreatedRegisteredAndCleared()
        {
            LantavoFeaturePartViewModelBase[] viewModels =
            {
                LantavoViewModelLocator.PageSizeAdministrationViewModelStatic,
                LantavoViewModelLocator.ScalingPlacementPresetAdministrationViewModelStatic,
                LantavoViewModelLocator.StampPresetAdministrationViewModelStatic,
                LantavoViewModelLocator.FoldingPresetAdministrationViewModelStatic,
                LantavoViewModelLocator.PrintQualityPresetAdministrationViewModelStatic,
                LantavoViewModelLocator.ScanQualityPresetAdministrationViewModelStatic,
                LantavoViewModelLocator.HpglPresetAdministrationViewModelStatic,
                LantavoViewModelLocator.PsPresetAdministrationViewModelStatic,
                LantavoViewModelLocator.MachineNotificationAdministrationViewModelStatic,
                LantavoViewModelLocator.JobNotificationAdministrationViewModelStatic,
                LantavoViewModelLocator.MeteredNotificationAdministrationViewModelStatic,
            };
            // Registered with the feature manager, which marks parts without a feature as available.
            Assert.All(viewModels, viewModel => Assert.True(viewModel.IsFeatureAvailable));

            LantavoProfilingWizardViewModel wizard = LantavoViewModelLocator.ProfilingWizardViewModelStatic;
            Assert.Same(LantavoViewModelLocator.MediaSetupAdministrationViewModelStatic, wizard.ParentViewModel);

            LantavoViewModelLocator.Cleanup();

            Assert.Null(wizard.ParentViewModel);
            Assert.NotSame(viewModels[0], LantavoViewModelLocator.PageSizeAdministrationViewModelStatic);
        }
    }
}
