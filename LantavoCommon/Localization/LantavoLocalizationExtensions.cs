using System.Globalization;
using System.Resources;

namespace De.Lantavo.Common.Localization
{
    /// <summary>
    /// Localized strings from the resource LantavoStrings (English as the neutral language).
    /// </summary>
    public static class LantavoLocalizationExtensions
    {
        private static readonly ResourceManager Strings =
            new ResourceManager("De.Lantavo.Common.Localization.LantavoStrings", typeof(LantavoLocalizationExtensions).Assembly);

        /// <summary>
        /// The string for <paramref name="key"/> in the culture; the key itself when there is none.
        /// </summary>
        public static string GetLocalizedStringForKey(this CultureInfo culture, string key)
        {
            return Strings.GetString(key, culture) ?? key;
        }

        /// <summary>
        /// The format string for <paramref name="key"/> (or the key itself) formatted with the culture and the arguments.
        /// </summary>
        public static string GetLocalizedStringForFormatKey(this CultureInfo culture, string key, params object[] args)
        {
            return string.Format(culture, GetLocalizedStringForKey(culture, key), args);
        }
    }
}
