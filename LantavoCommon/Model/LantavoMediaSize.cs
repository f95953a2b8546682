namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// A media size with its display name and cut type.
    /// </summary>
    public class LantavoMediaSize : LantavoSizeTuple
    {
        public string DisplayName { get; set; }

        public LantavoMediaCutType CutType { get; set; }
    }
}
