using De.Lantavo.Client.Common;

namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Asks for the connection setting window: to add a setting (Setting null) or to edit the
    /// given one.
    /// </summary>
    public class LantavoConnectionSettingMessageObject
    {
        public LantavoConnectionSettingMessageObject(LantavoConnectionSettingMessageMode mode, LantavoClientConnectionSetting setting)
        {
            Mode = mode;
            Setting = setting;
        }

        public LantavoConnectionSettingMessageMode Mode { get; }

        public LantavoClientConnectionSetting Setting { get; }
    }
}
