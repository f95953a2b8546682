using System;
using System.Windows.Data;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// A converter to check if a Property of the Binding is the sama as a converterParameter
    /// </summary>
    /// <typeparam name="TSource">The Type of the BindingSource</typeparam>
    public class LantavoGenericEqualityToBooleanConverter<TSource> : LantavoGenericEqualityConverter<TSource, Boolean>
    {
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public LantavoGenericEqualityToBooleanConverter()
        {
            // Set in the constructor so the base equality converter's functions are built with
            // true and false from the start.
            TrueValue = true;
            FalseValue = false;
        }
        #endregion
    }

    /// <summary>
    /// A converter to check if a Property of the Binding is the sama as a converterParameter
    /// </summary>
    public class LantavoGenericEqualityToBooleanConverter : LantavoGenericEqualityToBooleanConverter<object>
    {
    }
}
