/*
 * Checks the view models that the locator's windows hold. The administration view models must be
 * registered with the feature manager and replaced by Cleanup, and the profiling wizard must be
 * linked to the media setup view model. The connection-setting editor must take a given setting or
 * fresh defaults, change nothing until OK, and on OK write the client setting file that a new
 * kernel reads back. Runs in the shared Locator collection, so the Cleanup here also hands later
 * tests new static view models.
 */
using System.IO;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.RichClient;
using De.Lantavo.Client.XamlTools.ViewModels;
using Ninject;
using Xunit;

namespace PrintPro.Tests
{
    /// <summary>
    /// The view models that the windows opened by the locator hold.
    /// </summary>
    [Collection("Locator")]
    public class WindowViewModelTests
    {
        /// <summary>
        /// The constructor does nothing with the fixture. The Locator collection attribute already
        /// has xUnit build it before these tests run.
        /// </summary>
        public WindowViewModelTests(LocatorFixture fixture)
        {
        }

        [Fact]
        public void AdministrationViewModelsAreCreatedRegisteredAndCleared()
        {
            // Each static property yields the locator's current instance. The array keeps these
            // references so they can be compared after Cleanup.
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
            // The wizard's parent is the same media setup administration view model that the
            // locator returns.
            Assert.Same(LantavoViewModelLocator.MediaSetupAdministrationViewModelStatic, wizard.ParentViewModel);

            LantavoViewModelLocator.Cleanup();

            // Cleanup clears the wizard's link to its parent, and the next read of a static
            // property yields a new instance.
            Assert.Null(wizard.ParentViewModel);
            Assert.NotSame(viewModels[0], LantavoViewModelLocator.PageSizeAdministrationViewModelStatic);
        }

        [Fact]
        public void ConnectionSettingEditorTakesTheSettingOrTheClientDefaults()
        {
            var viewModel = LantavoViewModelLocator.ClientConnectionSettingControlViewModelStatic;
            var setting = new LantavoClientConnectionSetting { UseSecuredConnection = true };

            // A given setting is kept as the original instance, not copied.
            viewModel.SetOriginalConnectionSetting(setting);
            Assert.Same(setting, viewModel.OriginalConnectionSetting);

            // Adding: a new setting with the defaults of LantavoPrintProClientSetting's initializer.
            viewModel.SetOriginalConnectionSetting(null);
            Assert.NotSame(setting, viewModel.OriginalConnectionSetting);
            // A null setting produces a new one with TCP and no secured connection.
            Assert.Equal(LantavoClientConnectionType.TCP, viewModel.OriginalConnectionSetting.ClientConnectionType);
            Assert.False(viewModel.OriginalConnectionSetting.UseSecuredConnection);
        }

        [Fact]
        public void ConnectionSettingOkWritesTheFileThatTheNextStartReadsAndCancelWritesNothing()
        {
            var controller = LantavoViewModelLocator.Kernel.Get<ILantavoClientSettingController<LantavoPrintProClientSetting>>();
            // This is the path of the client setting file, the one the second kernel below reads
            // back.
            string filePath = controller.ClientSetting.GetExternalInitializationData().FilePath;
            LantavoClientConnectionSetting original = controller.ClientSetting.ConnectionSetting;
            var serverConnection = LantavoViewModelLocator.ServerConnectionViewModelStatic;
            var viewModel = LantavoViewModelLocator.ClientConnectionSettingControlViewModelStatic;
            try
            {
                // Edits without OK (Cancel) change neither the setting nor the file.
                byte[] fileBefore = File.ReadAllBytes(filePath);
                viewModel.SetOriginalConnectionSetting(original);
                // Edits go to a separate edited object, so the original and the controller's
                // setting stay as they were.
                viewModel.EditedConnectionSetting.UseSecuredConnection = true;
                Assert.False(original.UseSecuredConnection);
                Assert.Same(original, controller.ClientSetting.ConnectionSetting);
                Assert.Equal(fileBefore, File.ReadAllBytes(filePath));

                // OK puts the edited values into the controller's setting. The server connection
                // view model then lists exactly that setting and selects it.
                viewModel.OkCommand.Execute(null);
                Assert.True(controller.ClientSetting.ConnectionSetting.UseSecuredConnection);
                Assert.Same(controller.ClientSetting.ConnectionSetting, Assert.Single(serverConnection.ConnectionSettings));
                Assert.Same(controller.ClientSetting.ConnectionSetting, serverConnection.SelectedConnectionSetting);

                // The next start reads the written setting back.
                var kernel = new StandardKernel(new LantavoClientNinjectModule<LantavoPrintProClientSetting>(
                    true, LantavoAccountingStorageKey.PrintPro, null, null, typeof(ILantavoClientSettingController<LantavoPrintProClientSetting>)));
                LantavoClientNinjectModule<LantavoPrintProClientSetting>.InitializeControllers(kernel);
                LantavoPrintProClientSetting readBack = kernel.Get<ILantavoClientSettingController<LantavoPrintProClientSetting>>().ClientSetting;
                Assert.True(readBack.ConnectionSetting.UseSecuredConnection);
                // OK writes the whole client setting, so the KeepOversizedPrints flag written by
                // the fixture survives.
                Assert.True(readBack.KeepOversizedPrints);
            }
            finally
            {
                // Puts the original connection setting object back in memory for later tests that
                // share the locator.
                controller.ClientSetting.ConnectionSetting = original;
            }
        }
    }
}
