/*
 * Scales an integer source into a double for the target by dividing by the converter parameter,
 * and multiplies back with rounding in the other direction. Null input and the caught conversion
 * failures yield DependencyProperty.UnsetValue.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// Converts from an Int32 to a double value
    /// </summary>
    public class LantavoInt32ToDoubleConverter : IValueConverter
    {

        #region public methods

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                // A null source gives UnsetValue, which the binding treats as having no value.
                return System.Windows.DependencyProperty.UnsetValue;
            }
            double d = 1;
            // Without a parameter the divisor is 1, so 42 converts to 42.0. With a boxed double
            // 10.0, 250 converts to 25.0. The parameter must be a boxed double for this cast to
            // succeed.
            if (parameter != null)
            {
                d = (double)parameter;
            }
            try
            {
                // A divisor of 0.0 gives infinity, or NaN for 0, rather than an exception, because
                // this is floating-point division.
                return System.Convert.ToDouble((int)value) / d;
            }
            catch (FormatException)
            {
                return System.Windows.DependencyProperty.UnsetValue;
            }
            catch (OverflowException)
            {
                return System.Windows.DependencyProperty.UnsetValue;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return System.Windows.DependencyProperty.UnsetValue;
            }
            double d = 1d;
            if (parameter != null)
            {
                d = (double)parameter;
            }
            // Math.Round uses round-half-to-even by default, so 0.25 with 10.0 gives 2.5, which
            // rounds to 2, not 3.
            try
            {
                // Multiplies back and rounds, e.g. 25.04 with 10.0 gives 250; values outside the
                // Int32 range give UnsetValue through the overflow branch.
                return System.Convert.ToInt32(Math.Round((double)value * d));
            }
            catch (FormatException)
            {
                return System.Windows.DependencyProperty.UnsetValue;
            }
            catch (OverflowException)
            {
                return System.Windows.DependencyProperty.UnsetValue;
            }
            catch (InvalidCastException)
            {
                // Reached when the value is not a boxed double, e.g. a boxed int or a string.
                return System.Windows.DependencyProperty.UnsetValue;
            }
        }
        #endregion
    }
}
