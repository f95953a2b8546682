namespace De.Lantavo.Common.Components
{
    /// <summary>
    /// The right to use one feature.
    /// </summary>
    public class LantavoClaim
    {
        public LantavoClaim(string feature)
        {
            Feature = feature;
        }

        public string Feature { get; }
    }
}
