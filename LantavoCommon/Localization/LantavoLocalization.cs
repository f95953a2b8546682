using System.Globalization;
using System.Threading;

namespace De.Lantavo.Common.Localization
{
    /// <summary>
    /// The current user interface culture and formatting in it.
    /// </summary>
    public static class LantavoLocalization
    {
        private static LantavoCulture _currentCulture = new LantavoCulture(CultureInfo.CurrentUICulture);

        /// <summary>
        /// The current culture; at start the thread's UI culture.
        /// </summary>
        public static LantavoCulture CurrentCulture
        {
            get { return _currentCulture; }
        }

        /// <summary>
        /// string.Format with the current culture.
        /// </summary>
        public static string Format(string format, params object[] args)
        {
            return string.Format(CurrentCulture.Culture, format, args);
        }

        /// <summary>
        /// Makes the culture named <paramref name="language"/> (e.g. "de", "en-US") current.
        /// With <paramref name="applyToCurrentThread"/> the calling thread's Culture and UICulture are
        /// switched as well; without it only <see cref="CurrentCulture"/> changes.
        /// An unknown name throws CultureNotFoundException.
        /// </summary>
        public static void SetCurrentCulture(string language, bool applyToCurrentThread)
        {
            CultureInfo culture = CultureInfo.GetCultureInfo(language);
            _currentCulture = new LantavoCulture(culture);
            if (applyToCurrentThread)
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
