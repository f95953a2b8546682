using System;

namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// Nesting of pages on a sheet. None also stands for "no common value" (see
    /// <see cref="LantavoUnitaryPrintSetting.NonUnitaryNestingMode"/>).
    /// </summary>
    public enum LantavoNestMode
    {
        None,
        OneUp,
        TwoUp
    }

    public enum LantavoFileType
    {
        Document,
        Folder,
        Archive
    }

    /// <summary>
    /// Whether an item takes part in processing; Undefined is the indeterminate state.
    /// </summary>
    public enum LantavoProcessStatus
    {
        Undefined,
        Inactive,
        Active
    }

    public enum LantavoSortPagesBy
    {
        None,
        FileName,
        PageNumber
    }

    public enum LantavoSecurePrintingMode
    {
        None,
        LdapAuthenticate,
        User
    }

    /// <summary>
    /// Output trays; a device may offer several.
    /// </summary>
    [Flags]
    public enum LantavoExitTrayLocation
    {
        None = 0,
        Front = 1,
        Rear = 2,
        Top = 4,
        Stacker = 8
    }

    public enum LantavoColorantColor
    {
        Black,
        CYAN,
        Magenta,
        Yellow,
        PCYM,
        PCMK,
        Red,
        Green,
        Blue
    }

    public enum LantavoMediaCutType
    {
        Rectangular,
        Generic
    }

    public enum LantavoNotificationType
    {
        LantavoMachineNotification,
        LantavoJobNotification,
        LantavoMeteredNotification
    }

    public enum LantavoAuthenticationState
    {
        NotAuthenticated,
        NeedPin,
        Authenticated
    }
}
