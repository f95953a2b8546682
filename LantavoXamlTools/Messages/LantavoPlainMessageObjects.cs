namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Sent when the application becomes the active application.
    /// </summary>
    public class LantavoApplicationActivatedMessageObject
    {
    }

    /// <summary>
    /// Sent when the application stops being the active application.
    /// </summary>
    public class LantavoApplicationDeactivatedMessageObject
    {
    }

    /// <summary>
    /// Sent once the main window has loaded.
    /// </summary>
    public class LantavoMainWindowLoadedMessageObject
    {
    }

    /// <summary>
    /// Asks for the window that loads a stored job.
    /// </summary>
    public class LantavoLoadStoredJobMessageObject
    {
    }

    /// <summary>
    /// Sent when the active job changes.
    /// </summary>
    public class LantavoActiveJobKeyMessageObject
    {
    }
}
