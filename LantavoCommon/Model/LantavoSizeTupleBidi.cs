namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// A size that may be used in either orientation.
    /// </summary>
    public class LantavoSizeTupleBidi : LantavoSizeTuple
    {
    }
}
