using De.Lantavo.GraphicsEngine;

namespace De.Lantavo.Client.Common
{
    /// <summary>
    /// Provides the graphics engine to the client.
    /// </summary>
    public class LantavoClientGraphicsEngineProvider : ILantavoGraphicsEngineProvider
    {
    }
}
