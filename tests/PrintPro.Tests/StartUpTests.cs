using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.RichClient;
using De.Lantavo.Common.Components;
using De.Lantavo.Common.Localization;
using De.Lantavo.Common.Model;
using Ninject;
using Xunit;

namespace PrintPro.Tests
{
    /// <summary>
    /// Start-up and exit through the locator, as App joins them: feature gating by the claim set,
    /// the client setting mirrored into the job area, and Cleanup.
    /// </summary>
    [Collection("Locator")]
    public class StartUpTests
    {
        private readonly LocatorFixture _fixture;

        public StartUpTests(LocatorFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void DefaultClaimSetKeepsActivatedPartsUnavailable()
        {
            // LantavoAppMainViewModel needs "Activated"; LantavoMainRibbonControlViewModel names no feature.
            Assert.False(LantavoViewModelLocator.MainViewModelStatic.IsFeatureAvailable);
            Assert.True(LantavoViewModelLocator.MainRibbonControlViewModelStatic.IsFeatureAvailable);
        }

        [Fact]
        public void AuthenticationReappliesClaimsAndSwitchesLanguage()
        {
            var accounting = LantavoViewModelLocator.Kernel.Get<ILantavoUserAccountingController>();
            var mainViewModel = LantavoViewModelLocator.MainViewModelStatic;
            try
            {
                accounting.Authentication = new LantavoAuthenticationContainer
                {
                    Claims = new[] { new LantavoClaim("Activated") },
                    User = new LantavoUser { Language = "de-DE" }
                };
                Assert.True(mainViewModel.IsFeatureAvailable);
                Assert.Equal("de-DE", LantavoLocalization.CurrentCulture.Culture.Name);
                // A part created after the claims were applied is marked by them too.
                Assert.True(LantavoViewModelLocator.ServerConnectionViewModelStatic.IsFeatureAvailable);
            }
            finally
            {
                accounting.Authentication = null;
            }
            // Signing out falls back to the default claim set.
            Assert.False(mainViewModel.IsFeatureAvailable);
        }

        [Fact]
        public void KeepOversizedPrintsIsReadAndFollowed()
        {
            Assert.True(LantavoJobArea.KeepOversizedPrints);

            var setting = LantavoViewModelLocator.Kernel.Get<ILantavoClientSettingController<LantavoPrintProClientSetting>>().ClientSetting;
            try
            {
                setting.KeepOversizedPrints = false;
                Assert.False(LantavoJobArea.KeepOversizedPrints);
            }
            finally
            {
                setting.KeepOversizedPrints = true;
            }
            Assert.True(LantavoJobArea.KeepOversizedPrints);
        }

        [Fact]
        public void CleanupClearsAndUnregistersTheViewModels()
        {
            var mainViewModel = LantavoViewModelLocator.MainViewModelStatic;
            var jobCreatorViewModel = LantavoViewModelLocator.ClientJobCreatorViewModelStatic;

            LantavoViewModelLocator.Cleanup();

            Assert.NotSame(mainViewModel, LantavoViewModelLocator.MainViewModelStatic);
            Assert.NotSame(jobCreatorViewModel, LantavoViewModelLocator.ClientJobCreatorViewModelStatic);
            // The old instance no longer follows the claim set; the new one does.
            var accounting = LantavoViewModelLocator.Kernel.Get<ILantavoUserAccountingController>();
            try
            {
                accounting.Authentication = new LantavoAuthenticationContainer { Claims = new[] { new LantavoClaim("Activated") } };
                Assert.False(mainViewModel.IsFeatureAvailable);
                Assert.True(LantavoViewModelLocator.MainViewModelStatic.IsFeatureAvailable);
            }
            finally
            {
                accounting.Authentication = null;
            }
        }
    }
}
