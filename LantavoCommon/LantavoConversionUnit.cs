using System;
using System.Globalization;

namespace De.Lantavo.Common
{
    /// <summary>
    /// A display unit: a standard value times <see cref="Factor"/>, shown with <see cref="Decimals"/>
    /// decimals and the unit <see cref="Symbol"/>.
    /// </summary>
    public class LantavoConversionUnit
    {
        public LantavoConversionUnit(double factor, int decimals, string symbol)
        {
            Factor = factor;
            Decimals = decimals;
            Symbol = symbol;
        }

        public double Factor { get; }

        public int Decimals { get; }

        public string Symbol { get; }

        /// <summary>
        /// Formats a standard value in this unit with the culture's number format, rounded half away from
        /// zero to <see cref="Decimals"/> decimals, followed by a space and the unit symbol unless
        /// <paramref name="valueOnly"/> is true. For Percentage1: 0.42 gives "42.0 %" in en-US and
        /// "42,0 %" in de-DE; 0.12345 gives "12.3 %"; with valueOnly, 0.42 gives "42.0".
        /// </summary>
        public string MakeValueStringFromStandard(double value, bool valueOnly, CultureInfo culture)
        {
            double rounded = Math.Round(value * Factor, Decimals, MidpointRounding.AwayFromZero);
            string text = rounded.ToString("F" + Decimals, culture);
            return valueOnly ? text : text + " " + Symbol;
        }
    }
}
