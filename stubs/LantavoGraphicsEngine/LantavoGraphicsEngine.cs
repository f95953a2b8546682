// Stand-in for the renderer (De.Lantavo.GraphicsEngine): the interface/class pairs that the client binds.
// Rendering is not part of this stand-in; the one member the client calls, GetPageCount, answers
// one page per file.

namespace De.Lantavo.GraphicsEngine
{
    /// <summary>
    /// Gives access to the renderer (implemented by the client).
    /// </summary>
    public interface ILantavoGraphicsEngineProvider
    {
    }

    public interface ILantavoGraphicsEngineController
    {
        /// <summary>
        /// The number of pages of a document.
        /// </summary>
        int GetPageCount(string filePath);
    }

    public class LantavoGraphicsEngineController : ILantavoGraphicsEngineController
    {
        /// <summary>
        /// Stand-in: counting pages is the renderer's work, so every file counts as one page.
        /// </summary>
        public int GetPageCount(string filePath)
        {
            return 1;
        }
    }

    public interface ILantavoGraphicsCoreCommandManager
    {
    }

    public class LantavoGraphicsCoreCommandManager : ILantavoGraphicsCoreCommandManager
    {
        /// <param name="gffPipeAndAppDomainNamePrefix">Prefix of the names of the renderer's pipe and app domain.</param>
        public LantavoGraphicsCoreCommandManager(string gffPipeAndAppDomainNamePrefix)
        {
            GffPipeAndAppDomainNamePrefix = gffPipeAndAppDomainNamePrefix;
        }

        public string GffPipeAndAppDomainNamePrefix { get; }
    }

    public interface ILantavoTilePreviewRequestManager
    {
    }

    public class LantavoTilePreviewRequestManager : ILantavoTilePreviewRequestManager
    {
    }

    public interface ILantavoFilterChainManager
    {
    }

    public class LantavoFilterChainManager : ILantavoFilterChainManager
    {
    }
}
