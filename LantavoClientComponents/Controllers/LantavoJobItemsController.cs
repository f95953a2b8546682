using System.Collections.Generic;
using De.Lantavo.Common.Model;
using De.Lantavo.GraphicsEngine;

namespace De.Lantavo.Client.Common.Controllers
{
    /// <summary>
    /// Holds the job item that is being created.
    /// </summary>
    public interface ILantavoJobItemsController
    {
        /// <summary>
        /// Gets the job item that is being created.
        /// </summary>
        LantavoJobItem ActiveJobItem { get; }

        /// <summary>
        /// Adds the files to the active job item.
        /// </summary>
        void AddFiles(IEnumerable<string> filePaths);
    }

    /// <summary>
    /// Holds the job item that is being created.
    /// </summary>
    public class LantavoJobItemsController : ILantavoJobItemsController
    {
        private readonly ILantavoGraphicsEngineController _graphicsEngineController;

        public LantavoJobItemsController(ILantavoGraphicsEngineController graphicsEngineController)
        {
            _graphicsEngineController = graphicsEngineController;
        }

        /// <summary>
        /// Gets the job item that is being created.
        /// </summary>
        public LantavoJobItem ActiveJobItem { get; } = new LantavoJobItem();

        /// <summary>
        /// Adds each file as a job file, with the page count that the graphics engine finds; its
        /// pages join the active job item's pages.
        /// </summary>
        public void AddFiles(IEnumerable<string> filePaths)
        {
            foreach (string filePath in filePaths)
            {
                ActiveJobItem.AddFile(new LantavoJobFile(filePath, _graphicsEngineController.GetPageCount(filePath)));
            }
        }
    }
}
