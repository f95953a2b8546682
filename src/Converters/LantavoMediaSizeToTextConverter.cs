/*
 * Builds a display text for a media size. It uses the DisplayName when that is present and
 * otherwise a text derived from the dimensions and cut type. Conversion back is not supported.
 */
using System;
using System.Windows.Data;
using De.Lantavo.Common.Model;

using De.Lantavo.Common.Localization;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// Converters <see cref="LantavoMediaSize"/> to string values
    /// </summary>
    [Obsolete("Not used, not well localized")]
    public class LantavoMediaSizeToTextConverter:IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Anything that is not a LantavoMediaSize, including null, gives an empty string.
            string retVal = string.Empty;

            LantavoMediaSize mediaSize = value as LantavoMediaSize;
            if (mediaSize != null)
            {
                // get DisplayName
                retVal = mediaSize.DisplayName;
                // Only a null or empty DisplayName leads to the dimension-based text below.
                if (String.IsNullOrEmpty(retVal))
                {
                    // "none" if size is negative
                    // "<width> mm" if size is rectangular
                    // "<width> mm x <height> mm" if size is generic
                    if (mediaSize.X < 0)
                    {
                        // A negative X is checked first, so it gives "None" even when the cut type
                        // is rectangular.
                        retVal = "None";
                    }
                    else if (mediaSize.CutType == LantavoMediaCutType.Rectangular)
                    {
                        // Rectangular sizes show only X, e.g. X = 210 fills "{0} mm".
                        retVal = LantavoLocalization.Format("{0} mm", mediaSize.X);
                    }
                    else
                    {
                        // Every other cut type shows both dimensions, e.g. X = 210 and Y = 297
                        // fill both placeholders.
                        retVal = LantavoLocalization.Format("{0} mm x {1} mm", mediaSize.X, mediaSize.Y);
                    }
                }
            }

            return retVal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Display text cannot be parsed back into a media size, so this always throws.
            throw new NotSupportedException();
        }
    }
}
