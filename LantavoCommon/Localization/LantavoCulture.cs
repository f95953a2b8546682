using System.Globalization;

namespace De.Lantavo.Common.Localization
{
    /// <summary>
    /// The culture the user interface is shown in.
    /// </summary>
    public class LantavoCulture
    {
        public LantavoCulture(CultureInfo culture)
        {
            Culture = culture;
        }

        public CultureInfo Culture { get; }
    }
}
