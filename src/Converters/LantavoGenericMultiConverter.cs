/*
 * Adapts plain delegates into a WPF IMultiValueConverter. Assigning ForeConverter or BackConverter
 * passes the object through GetConverterFunction, which wraps any of four accepted Func shapes
 * into one uniform (value, parameter, culture) delegate stored in a private field. The getters
 * return that wrapper, not the object that was assigned. Convert and ConvertBack hand the stored
 * delegate to ConvertWith, which runs it and falls back to a binding no-op value when no delegate
 * is set or the delegate throws. ConversionMode derives the available directions from which of the
 * two fields are set.
 */
using System;
using System.Linq;
using System.Windows.Data;
using De.Lantavo.Common;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// Converter implementation for use with IMultiValueConverter
    /// </summary>
    /// <inheritdoc />
    public class LantavoGenericMultiConverter : IMultiValueConverter
    {
        #region Private Members

        /// <summary>
        /// Wrapped forward delegate that receives the bound values, the converter parameter and the
        /// culture. It is null when no usable forward function was assigned.
        /// </summary>
        private Func<object[], object, System.Globalization.CultureInfo, Object> _foreConverter;

        /// <summary>
        /// Wrapped backward delegate that turns one target value back into one value per source
        /// binding. It is null when no usable backward function was assigned.
        /// </summary>
        private Func<object, object, System.Globalization.CultureInfo, object[]> _backConverter;

        #endregion

        #region public properties

        /// <summary>
        /// Gets and sets the ForeConverter Function
        /// </summary>
        public Object ForeConverter
        {
            get
            {
                return _foreConverter;
            }
            set
            {
                // An unrecognised object or null sets the field to null, which disables the
                // forward direction instead of keeping the previous delegate.
                _foreConverter =
                    GetConverterFunction<object[], object>(value);
            }
        }

        /// <summary>
        /// Gets and sets the BackConverter Function
        /// </summary>
        public Object BackConverter
        {
            get
            {
                return _backConverter;
            }
            set
            {
                // Uses the same wrapping as the forward setter, with the value and result types
                // swapped to match IMultiValueConverter.ConvertBack.
                _backConverter =
                    GetConverterFunction<object, object[]>
                        (value);
            }
        }

        /// <summary>
        /// Gets the Mode (defaults to OneWay)
        /// </summary>
        public BindingMode? ConversionMode
        {
            get
            {
                // The two fields map to modes as follows: neither set gives null, only back gives
                // OneWayToSource, only fore gives OneWay, and both give TwoWay.
                if (_foreConverter == null)
                {
                    return _backConverter == null ?
                        (BindingMode?)null : BindingMode.OneWayToSource;
                }
                if (_backConverter == null)
                {
                    return BindingMode.OneWay;
                }
                return BindingMode.TwoWay;
            }
        }

        #endregion

        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public LantavoGenericMultiConverter()
        {


        }
        #endregion

        #region IMultiConverter Members

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding.DoNothing tells WPF to leave the target unchanged when there is no forward
            // delegate or when the delegate throws.
            return ConvertWith<object[], object>(_foreConverter, values, parameter, culture, Binding.DoNothing);
        }


        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // The fallback needs one entry per source binding, e.g. three target types give an
            // array of three Binding.DoNothing values. Without target types the fallback stays
            // null.
            object[] noValue = null;
            if (targetTypes != null)
            {
                noValue = Enumerable.Repeat(Binding.DoNothing, targetTypes.Length).ToArray();
            }
            return ConvertWith<object, object[]>(_backConverter, value, parameter, culture, noValue);
        }
        #endregion


        #region private and static members

        /// <summary>
        /// calls the Converter
        /// </summary>
        /// <typeparam name="TFrom">the type from</typeparam>
        /// <typeparam name="TTo">the type to</typeparam>
        /// <param name="converter"><see cref="Func{T1,T2,T3,TResult}"/> the converter</param>
        /// <param name="value">the object to be convert</param>
        /// <param name="parameter">the parameter to be convert with</param>
        /// <param name="culture"><see cref="System.Globalization.CultureInfo"/> the culture to be used</param>
        /// <param name="noBinding">the value to be used if converter is null</param>
        /// <returns>TTo</returns>
        private static TTo ConvertWith<TFrom, TTo>(
            Func<TFrom, object, System.Globalization.CultureInfo, TTo> converter,
            TFrom value, object parameter, System.Globalization.CultureInfo
                culture, TTo noBinding)
        {
            // A null converter goes straight to the fallback without tracing anything.
            if (converter != null)
            {
                try
                {
                    return converter(value, parameter, culture);
                }
                catch (Exception ex)
                {
                    // Any exception is logged at error level with its full text split into lines
                    // and then swallowed, so a throwing delegate yields the fallback value and the
                    // exception is not rethrown.
                    LantavoTracer.Trace(
                        1,
                        LantavoTraceLevels.Error,
                        LantavoNewToolsPortable.SplitLines("Converter function threw exception:" + System.Environment.NewLine + ex));
                }
            }
            return noBinding;
        }

        /// <summary>
        /// Gets the converter function
        /// </summary>
        /// <typeparam name="TFrom">the type from</typeparam>
        /// <typeparam name="TTo">the type to</typeparam>
        /// <param name="candidate">the object to convert from</param>
        /// <param name="parameterForbidden">indicates whether a parameter is allowed or not</param>
        /// <param name="parameterRequired">indicates whether a parameter is mandatory or not</param>
        /// <returns><see cref="Func{T1,T2,T3,TResult}"/></returns>
        private static Func<TFrom, object, System.Globalization.CultureInfo, TTo>
            GetConverterFunction<TFrom, TTo>(
            object candidate,
            bool parameterForbidden = false, bool parameterRequired = false)
        {
            // Tries each supported delegate shape in turn and adapts it to (value, parameter,
            // culture). Shapes that lack an argument simply ignore it.
            Func<TFrom, object, System.Globalization.CultureInfo, TTo> retVal = null;
            // Both property setters leave parameterForbidden at its default of false, so the
            // shapes that take the converter parameter are always tried for them.
            if (!parameterForbidden)
            {
                Func<TFrom, object, TTo> converterFP = candidate as Func<TFrom, object, TTo>;
                if (converterFP != null)
                {
                    // Later matches overwrite retVal. If a candidate fits more than one shape, the
                    // last matching check decides which arguments it receives.
                    retVal = (v, p, c) => converterFP(v, p);
                }
                Func<TFrom, object, System.Globalization.CultureInfo, TTo> converterFPC =
                    candidate as
                    Func<TFrom, object, System.Globalization.CultureInfo, TTo>;
                if (converterFPC != null)
                {
                    retVal = (v, p, c) => converterFPC(v, p, c);
                }
            }

            // parameterRequired also defaults to false, so the setters accept delegates that take
            // only the value, or the value and the culture.
            if (!parameterRequired)
            {
                Func<TFrom, TTo> converterF = candidate as Func<TFrom, TTo>;
                if (converterF != null)
                {
                    retVal = (v, p, c) => converterF(v);
                }
                Func<TFrom, System.Globalization.CultureInfo, TTo> converterFC =
                    candidate as Func<TFrom, System.Globalization.CultureInfo, TTo>;
                if (converterFC != null)
                {
                    retVal = (v, p, c) => converterFC(v, c);
                }
            }

            // A null candidate returns null without a message. Only a non-null object that fits no
            // shape is traced as a warning, naming its type and the expected delegate type.
            if (retVal == null && candidate != null)
            {
                LantavoTracer.Trace(
                    1, LantavoTraceLevels.Warning,
                    "Could not make a converter from {0}. [converter type: {1}]",
                    new object[] { candidate.GetType().ToString(),
                        typeof(Func<TFrom, object, System.Globalization.CultureInfo,
                        TTo>).ToString()});
            }

            // A null result clears the caller's field, and ConversionMode then treats that
            // direction as unavailable.
            return retVal;
        }
        #endregion
    }
}
