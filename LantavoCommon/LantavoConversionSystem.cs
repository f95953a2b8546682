namespace De.Lantavo.Common
{
    /// <summary>
    /// The display units of one unit system.
    /// </summary>
    public class LantavoConversionSystem
    {
        /// <summary>
        /// Percentage with one decimal; the standard value is a fraction (1.0 = 100 %).
        /// </summary>
        public LantavoConversionUnit Percentage1 { get; } = new LantavoConversionUnit(100.0, 1, "%");
    }
}
