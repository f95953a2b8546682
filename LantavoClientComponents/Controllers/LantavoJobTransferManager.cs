namespace De.Lantavo.Client.Common.Controllers
{
    /// <summary>
    /// Transfers the files of a job.
    /// </summary>
    public interface ILantavoFileTransferController
    {
    }

    /// <summary>
    /// Transfers the files of a job.
    /// </summary>
    public class LantavoFileTransferController : ILantavoFileTransferController
    {
    }

    /// <summary>
    /// Manages job transfers through the file transfer controller.
    /// </summary>
    public interface ILantavoJobTransferManager
    {
        /// <summary>
        /// Registers the controller that transfers the files; called once before any transfer.
        /// </summary>
        void RegisterFileTransferController(ILantavoFileTransferController fileTransferController);
    }

    /// <summary>
    /// Manages job transfers through the file transfer controller.
    /// </summary>
    public class LantavoJobTransferManager : ILantavoJobTransferManager
    {
        private ILantavoFileTransferController _fileTransferController;

        public void RegisterFileTransferController(ILantavoFileTransferController fileTransferController)
        {
            _fileTransferController = fileTransferController;
        }
    }
}
