namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// What a <see cref="LantavoAskUserForStringMessageObject"/> asks the user for.
    /// </summary>
    public enum LantavoAskUserForStringRequestType
    {
        Pin,
        AccountingFieldContainer,
        ConnectionSettingName,
        StoredJobName
    }

    /// <summary>
    /// Whether a <see cref="LantavoConnectionSettingMessageObject"/> adds a new connection setting
    /// or edits the one it carries.
    /// </summary>
    public enum LantavoConnectionSettingMessageMode
    {
        AddConnectionSetting,
        EditConnectionSetting
    }
}
