namespace De.Lantavo.Client.Common.Converters
{
    /// <summary>
    /// The object-typed generic converter, for XAML, which cannot name a generic type: set
    /// ForeConverter and BackConverter to Func hooks, e.g. with x:Static.
    /// </summary>
    public class LantavoGenericConverter : LantavoGenericConverter<object, object>
    {
    }
}
