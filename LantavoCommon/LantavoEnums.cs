using System;

namespace De.Lantavo.Common
{
    /// <summary>
    /// Severity of a trace entry.
    /// </summary>
    public enum LantavoTraceLevels
    {
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// State of the pending jobs queue; a queue may be in several states at once.
    /// </summary>
    [Flags]
    public enum LantavoPendingJobsQueueStatus
    {
        None = 0,
        Printing = 1,
        Receiving = 2,
        Processing = 4
    }

    /// <summary>
    /// How an accounting field may or must be filled in.
    /// </summary>
    public enum LantavoAccountingFieldRestriction
    {
        Mandatory,
        May,
        MayNever,
        MustNever
    }

    /// <summary>
    /// What a page is scaled by.
    /// </summary>
    public enum LantavoScaleBy
    {
        None,
        DocumentSize,
        MediaSize,
        Factor
    }

    /// <summary>
    /// Kinds of jobs sent to the printer.
    /// </summary>
    public enum LantavoJobTypes
    {
        PrintJob,
        PrintJob2,
        ScanJob
    }
}
