namespace De.Lantavo.Common.Model
{
    // Plain types: named by src/ (type arguments, typeof, constructor parameters) with no member used.

    /// <summary>
    /// A row of the job queue, history or stored-jobs grids.
    /// </summary>
    public interface ILantavoJobMonitorListItem { }

    public interface ILantavoPageSizeProvider { }

    public interface ILantavoScaleFactorsProvider { }

    public class LantavoScalingPlacementPreset { }

    public class LantavoStampPreset { }

    public class LantavoPrintQualityPreset { }

    public class LantavoScanQualityPreset { }

    public class LantavoFoldingPreset { }

    public class LantavoHpglPreset { }

    public class LantavoPsPreset { }

    public class LantavoNotificationEntry { }

    public class LantavoFontEntry { }

    public class LantavoImageEntry { }

    public class LantavoColorProfile { }

    public class LantavoMediaPreset { }

    public class LantavoPageSizeHelper { }

    public class LantavoAccountingItem { }
}
