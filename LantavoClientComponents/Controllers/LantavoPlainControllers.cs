/*
 * Pairs empty interfaces with empty classes for the Ninject module. The module binds each
 * interface it is given to the class named like it without the leading "I", in the same namespace
 * and assembly. The pairs hold no state, so the scope chosen for the module changes only how many
 * instances exist.
 */
namespace De.Lantavo.Client.Common.Controllers
{
    // Controllers of which the client calls no member yet: each interface and its class.

    public interface ILantavoWakeOnLANManager
    {
    }

    /// <summary>
    /// The lookup is case-sensitive, so this name must match the interface's spelling of "LAN"
    /// exactly, or binding throws.
    /// </summary>
    public class LantavoWakeOnLANManager : ILantavoWakeOnLANManager
    {
    }

    public interface ILantavoConnectionController
    {
    }

    /// <summary>
    /// Renaming either side of a pair makes the name lookup throw at Load unless an implementation
    /// override is passed.
    /// </summary>
    public class LantavoConnectionController : ILantavoConnectionController
    {
    }

    public interface ILantavoJobQueuesController
    {
    }

    public class LantavoJobQueuesController : ILantavoJobQueuesController
    {
    }

    public interface ILantavoMediaInfoController
    {
    }

    public class LantavoMediaInfoController : ILantavoMediaInfoController
    {
    }

    public interface ILantavoMediaTagController
    {
    }

    public class LantavoMediaTagController : ILantavoMediaTagController
    {
    }

    public interface ILantavoPreviewController
    {
    }

    public class LantavoPreviewController : ILantavoPreviewController
    {
    }

    public interface ILantavoPrinterInfoController
    {
    }

    public class LantavoPrinterInfoController : ILantavoPrinterInfoController
    {
    }

    public interface ILantavoTargetController
    {
    }

    public class LantavoTargetController : ILantavoTargetController
    {
    }

    public interface ILantavoSoftwareUpdateController
    {
    }

    public class LantavoSoftwareUpdateController : ILantavoSoftwareUpdateController
    {
    }

    public interface ILantavoPowerManagementController
    {
    }

    public class LantavoPowerManagementController : ILantavoPowerManagementController
    {
    }

    public interface ILantavoFileSystemManager
    {
    }

    public class LantavoFileSystemManager : ILantavoFileSystemManager
    {
    }

    public interface ILantavoMailboxController
    {
    }

    public class LantavoMailboxController : ILantavoMailboxController
    {
    }

    /// <summary>
    /// Holds the printers installed by the setup printer wizard.
    /// </summary>
    public class LantavoSetupPrinterWizardInstalledPrinterHolder
    {
    }
}
