namespace De.Lantavo.Common.Localization
{
    public static class LantavoLocalizationTools
    {
        /// <summary>
        /// Traces the localization state (the current culture).
        /// </summary>
        public static void DefineTracing()
        {
            LantavoTracer.TraceInfo("Localization: current culture '{0}'.", LantavoLocalization.CurrentCulture.Culture.Name);
        }
    }
}
