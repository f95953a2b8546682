using System;
using System.IO;
using System.Runtime.Serialization;
using De.Lantavo.Client.RichClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrintPro.Tests
{
    /// <summary>
    /// Starts the locator once, as App's static constructor does, with ApplicationData pointed at a
    /// temporary folder that holds a client setting file with KeepOversizedPrints set.
    /// </summary>
    public class LocatorFixture
    {
        public LantavoViewModelLocator Locator { get; }

        public LocatorFixture()
        {
            string applicationData = Path.Combine(Path.GetTempPath(), "PrintProTests-" + Guid.NewGuid().ToString("N"));
            // Mono takes ApplicationData from XDG_CONFIG_HOME.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", applicationData);
            if (!Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData).StartsWith(applicationData, StringComparison.Ordinal))
            {
                // Never write over the user's own client setting.
                throw new InvalidOperationException("ApplicationData cannot be pointed at a temporary folder here; the tests run under Mono.");
            }
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORRELOR PrintPro");
            Directory.CreateDirectory(folder);
            using (FileStream stream = File.Create(Path.Combine(folder, "DORRELOR_PrintPro.dat")))
            {
                new DataContractSerializer(typeof(LantavoPrintProClientSetting)).WriteObject(stream, new LantavoPrintProClientSetting { KeepOversizedPrints = true });
            }

            LantavoViewModelLocator.Initialize();
            Locator = new LantavoViewModelLocator();
        }
    }

    [CollectionDefinition("Locator")]
    public class LocatorCollection : ICollectionFixture<LocatorFixture>
    {
    }
}
