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
        public void LogOnSignsInWithoutClaimsAndLogOffRestoresTheDefaultClaimSet()
        {
            var accounting = LantavoViewModelLocator.Kernel.Get<ILantavoUserAccountingController>();
            var logOnWindow = LantavoViewModelLocator.UserLogOnWindowViewModelStatic;
            var logOnIndicator = LantavoViewModelLocator.LogOnViewModelStatic;
            var mainViewModel = LantavoViewModelLocator.MainViewModelStatic;
            try
            {
                // The sign-in service refuses an empty user name; the window shows why.
                logOnWindow.UserName = "";
                Assert.False(logOnWindow.LogOn("secret"));
                Assert.Null(accounting.Authentication);
                Assert.NotNull(logOnWindow.ErrorMessage);

                logOnWindow.UserName = "alice";
                Assert.True(logOnWindow.LogOn("secret"));
                Assert.Null(logOnWindow.ErrorMessage);
                Assert.Equal("alice", accounting.Authentication.User.Name);
                Assert.Equal("alice", logOnIndicator.UserName);
                // Signing in grants no claims, so the feature parts stay locked.
                Assert.False(mainViewModel.IsFeatureAvailable);

                // With claims granted, a click on the indicator signs out and the default claim set applies again.
                accounting.Authentication = new LantavoAuthenticationContainer { Claims = new[] { new LantavoClaim("Activated") } };
                Assert.True(mainViewModel.IsFeatureAvailable);
                logOnIndicator.LogOnOffCommand.Execute(null);
                Assert.Null(accounting.Authentication);
                Assert.Null(logOnIndicator.UserName);
                Assert.False(mainViewModel.IsFeatureAvailable);
            }
            finally
            {
                accounting.Authentication = null;
            }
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
            var printSettingViewModel = LantavoViewModelLocator.PrintSettingViewModelStatic;

            LantavoViewModelLocator.Cleanup();

            Assert.NotSame(mainViewModel, LantavoViewModelLocator.MainViewModelStatic);
            Assert.NotSame(jobCreatorViewModel, LantavoViewModelLocator.ClientJobCreatorViewModelStatic);
            // The old instance no longer follows the claim set; the new one does.
            var accounting = LantavoViewModelLocator.Kernel.Get<ILantavoUserAccountingController>();
            try
            {
                accounting.Authentication = new LantavoAuthenticationContainer { Claims = new[] { new LantavoClaim("Activated"), new LantavoClaim("Nesting") } };
                Assert.False(mainViewModel.IsFeatureAvailable);
                Assert.False(printSettingViewModel.IsFeatureAvailable);
                Assert.True(LantavoViewModelLocator.MainViewModelStatic.IsFeatureAvailable);
            }
            finally
            {
                accounting.Authentication = null;
            }
        }
    }
}
