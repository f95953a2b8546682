namespace De.Lantavo.Common
{
    /// <summary>
    /// Entry point to the units in which values are shown.
    /// </summary>
    public static class LantavoConversion
    {
        private static readonly LantavoConversionSystem _currentSystem = new LantavoConversionSystem();

        /// <summary>
        /// The unit system in use.
        /// </summary>
        public static LantavoConversionSystem CurrentSystem
        {
            get { return _currentSystem; }
        }
    }
}
