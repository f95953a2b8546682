/*
 * Maps a colorant enum value to the short letter code shown as a caption in WPF bindings, and
 * works in one direction only.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// Converts from a <see cref="LantavoColorantColor"/> to a string
    /// </summary>
    public class LantavoColorantToShortCaptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Anything that is not a LantavoColorantColor, including null, falls through to an
            // empty string.
            if (value != null && value is LantavoColorantColor)
            {
                // Each handled member maps to a fixed code. Enum members with no case here leave
                // the switch and also return an empty string.
                switch ((LantavoColorantColor)value)
                {
                    case LantavoColorantColor.Black:
                        return "K";
                    // CYAN 
                    case LantavoColorantColor.CYAN:
                        return "C";
                    // MAGENTA 
                    case LantavoColorantColor.Magenta:
                        return "M";
                    // Yellow 
                    case LantavoColorantColor.Yellow:
                        return "Y";
                    // The two PC members get two-letter codes rather than single letters, e.g.
                    // PCYM gives "mK" and PCMK gives "pK".
                    case LantavoColorantColor.PCYM:
                        return "mK";
                    case LantavoColorantColor.PCMK:
                        return "pK";
                    case LantavoColorantColor.Red:
                        return "R";
                    case LantavoColorantColor.Green:
                        return "G";
                    case LantavoColorantColor.Blue:
                        return "B";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// A caption cannot be mapped back to a color, so calling this always throws and the
        /// converter supports only source-to-target bindings.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }

}
