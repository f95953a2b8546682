using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.Common.Controllers
{
    /// <summary>
    /// Controls the page sizes.
    /// </summary>
    public interface ILantavoPageSizeController
    {
    }

    /// <summary>
    /// Controls the page sizes; it also provides the page sizes and the scale factors.
    /// </summary>
    public class LantavoPageSizeController : ILantavoPageSizeController, ILantavoPageSizeProvider, ILantavoScaleFactorsProvider
    {
    }
}
