/*
 * Pairs empty preset-provider interfaces with empty classes. The Ninject module binds them by the
 * same name rule: the class is the interface name without its leading "I", in the same namespace
 * and assembly.
 */
namespace De.Lantavo.Client.Common.Controllers
{
    // Preset providers of which the client calls no member yet: each interface and its class.

    public interface ILantavoScalingPlacementPresetProvider
    {
    }

    public class LantavoScalingPlacementPresetProvider : ILantavoScalingPlacementPresetProvider
    {
    }

    public interface ILantavoStampPresetProvider
    {
    }

    public class LantavoStampPresetProvider : ILantavoStampPresetProvider
    {
    }

    public interface ILantavoPrintQualityPresetProvider
    {
    }

    public class LantavoPrintQualityPresetProvider : ILantavoPrintQualityPresetProvider
    {
    }

    public interface ILantavoScanQualityPresetProvider
    {
    }

    public class LantavoScanQualityPresetProvider : ILantavoScanQualityPresetProvider
    {
    }

    public interface ILantavoFoldingPresetProvider
    {
    }

    public class LantavoFoldingPresetProvider : ILantavoFoldingPresetProvider
    {
    }

    public interface ILantavoHpglPresetProvider
    {
    }

    /// <summary>
    /// The name lookup is case-sensitive, so "Hpgl" must be spelled the same in the interface and
    /// the class.
    /// </summary>
    public class LantavoHpglPresetProvider : ILantavoHpglPresetProvider
    {
    }

    public interface ILantavoPsPresetProvider
    {
    }

    public class LantavoPsPresetProvider : ILantavoPsPresetProvider
    {
    }

    public interface ILantavoJobTemplateSubsetProvider
    {
    }

    /// <summary>
    /// A renamed class makes Load throw for its interface unless an implementation override is
    /// passed.
    /// </summary>
    public class LantavoJobTemplateSubsetProvider : ILantavoJobTemplateSubsetProvider
    {
    }

    public interface ILantavoImportExportPresetsProvider
    {
    }

    public class LantavoImportExportPresetsProvider : ILantavoImportExportPresetsProvider
    {
    }
}
