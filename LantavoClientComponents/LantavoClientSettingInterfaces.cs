namespace De.Lantavo.Client.Common
{
    /// <summary>
    /// The part of a client setting that the file picker reads.
    /// </summary>
    public interface ILantavoFilePickerClientSetting
    {
    }

    /// <summary>
    /// The part of a client setting that the graphics engine reads.
    /// </summary>
    public interface ILantavoGraphicsEngineClientSetting
    {
    }
}
