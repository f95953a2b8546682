using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.Common.Controllers
{
    /// <summary>
    /// Holds the settings that the client does not change.
    /// </summary>
    public interface ILantavoSettingController
    {
        /// <summary>
        /// Gets the static setting.
        /// </summary>
        LantavoStaticSetting StaticSetting { get; }
    }

    /// <summary>
    /// Holds the settings that the client does not change.
    /// </summary>
    public class LantavoSettingController : ILantavoSettingController
    {
        /// <summary>
        /// A PIN consists of digits only (a regular expression over the whole input).
        /// </summary>
        private const string _PinFormat = @"^[0-9]*$";

        /// <summary>
        /// Gets the static setting.
        /// </summary>
        public LantavoStaticSetting StaticSetting { get; } = new LantavoStaticSetting { PinFormat = _PinFormat };
    }
}
