namespace De.Lantavo.Client.Common.Controllers
{
    /// <summary>
    /// Holds the client setting.
    /// </summary>
    /// <typeparam name="T">the setting type; covariant, so a controller of a derived setting serves as one of its base</typeparam>
    public interface ILantavoClientSettingController<out T>
    {
        /// <summary>
        /// Gets the client setting, loaded when the controller is initialized.
        /// </summary>
        T ClientSetting { get; }

        /// <summary>
        /// Writes the client setting to its file, which the next start reads.
        /// </summary>
        void Save();
    }
}
