using System;
using System.Globalization;
using System.Windows.Data;
using De.Lantavo.Common;

namespace De.Lantavo.Client.Common.Converters
{
    /// <summary>
    /// Value converter over the <see cref="ForeConverter"/> and <see cref="BackConverter"/>
    /// functions that a derived converter sets. A missing function, a direction that the mode
    /// excludes, or a failing function gives Binding.DoNothing.
    /// </summary>
    /// <typeparam name="TSource">the type of the binding source</typeparam>
    /// <typeparam name="TTarget">the type of the binding target</typeparam>
    /// <typeparam name="TParameter">the type of the converter parameter</typeparam>
    public class LantavoGenericConverter<TSource, TTarget, TParameter> : IValueConverter
    {
        private readonly LantavoGenericConverterMode _mode;
        private Func<TSource, TParameter, CultureInfo, TTarget> _foreConverter;
        private Func<TTarget, TParameter, CultureInfo, TSource> _backConverter;

        /// <summary>
        /// Creates the converter.
        /// </summary>
        /// <param name="mode">a <see cref="LantavoGenericConverterMode"/> value: the directions that convert</param>
        public LantavoGenericConverter(int mode)
        {
            _mode = (LantavoGenericConverterMode)mode;
        }

        /// <summary>
        /// Gets and sets the function from source to target: a Func of the source value, optionally
        /// followed by the parameter and/or the culture.
        /// </summary>
        public object ForeConverter
        {
            get { return _foreConverter; }
            set { _foreConverter = GetConverterFunction<TSource, TTarget>(value); }
        }

        /// <summary>
        /// Gets and sets the function from target to source, in the same shapes as
        /// <see cref="ForeConverter"/>.
        /// </summary>
        public object BackConverter
        {
            get { return _backConverter; }
            set { _backConverter = GetConverterFunction<TTarget, TSource>(value); }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return _mode.HasFlag(LantavoGenericConverterMode.Foreward) ? ConvertWith(_foreConverter, value, parameter, culture) : Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return _mode.HasFlag(LantavoGenericConverterMode.Backward) ? ConvertWith(_backConverter, value, parameter, culture) : Binding.DoNothing;
        }

        /// <summary>
        /// Calls the converter; a value or parameter of another type makes it fail.
        /// </summary>
        private static object ConvertWith<TFrom, TTo>(Func<TFrom, TParameter, CultureInfo, TTo> converter, object value, object parameter, CultureInfo culture)
        {
            if (converter != null)
            {
                try
                {
                    return converter((TFrom)value, (TParameter)parameter, culture);
                }
                catch (Exception ex)
                {
                    LantavoTracer.Trace(
                        (short)1,
                        LantavoTraceLevels.Error,
                        LantavoNewToolsPortable.SplitLines("Converter function threw exception:" + Environment.NewLine + ex));
                }
            }
            return Binding.DoNothing;
        }

        /// <summary>
        /// Wraps a Func of (value), (value, culture), (value, parameter) or (value, parameter, culture)
        /// into the full form; null for anything else. Later shapes win, so a function that fits
        /// both (value, culture) and (value, parameter) gets the parameter.
        /// </summary>
        private static Func<TFrom, TParameter, CultureInfo, TTo> GetConverterFunction<TFrom, TTo>(object candidate)
        {
            Func<TFrom, TParameter, CultureInfo, TTo> retVal = null;

            Func<TFrom, TTo> converterF = candidate as Func<TFrom, TTo>;
            if (converterF != null)
            {
                retVal = (v, p, c) => converterF(v);
            }
            Func<TFrom, CultureInfo, TTo> converterFC = candidate as Func<TFrom, CultureInfo, TTo>;
            if (converterFC != null)
            {
                retVal = (v, p, c) => converterFC(v, c);
            }
            Func<TFrom, TParameter, TTo> converterFP = candidate as Func<TFrom, TParameter, TTo>;
            if (converterFP != null)
            {
                retVal = (v, p, c) => converterFP(v, p);
            }
            Func<TFrom, TParameter, CultureInfo, TTo> converterFPC = candidate as Func<TFrom, TParameter, CultureInfo, TTo>;
            if (converterFPC != null)
            {
                retVal = converterFPC;
            }

            // A null candidate switches the direction off; only another type is traced.
            if (retVal == null && candidate != null)
            {
                LantavoTracer.Trace(
                    (short)1, LantavoTraceLevels.Warning,
                    "Could not make a converter from {0}. [converter type: {1}]",
                    candidate.GetType().ToString(),
                    typeof(Func<TFrom, TParameter, CultureInfo, TTo>).ToString());
            }
            return retVal;
        }
    }
}
