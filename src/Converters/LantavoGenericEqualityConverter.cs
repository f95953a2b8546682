using System;
using System.Windows.Data;
using De.Lantavo.Client.Common.Converters;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// A converter to check if a Property of the Binding is the sama as a converterParameter
    /// </summary>
    /// <typeparam name="TSource">The Type of the BindingSource</typeparam>
    /// <typeparam name="TTarget">The Type of the BindingTarget</typeparam>
    public class LantavoGenericEqualityConverter<TSource, TTarget> : Common.Converters.LantavoGenericConverter<TSource, TTarget, TSource>
    {
        #region private members

        private TTarget _trueValue;
        private TTarget _falseValue;
        #endregion

        #region public properties

        /// <summary>
        /// Gets and sets the Value of the Target if true
        /// </summary>
        public TTarget TrueValue
        {
            get { return this._trueValue; }
            set
            {
                this._trueValue = value;
                this.SetConverters();
            }
        }

        /// <summary>
        /// Gets and sets the Value of the Target if false
        /// </summary>
        public TTarget FalseValue
        {
            get { return this._falseValue; }
            set
            {
                this._falseValue = value;
                this.SetConverters();
            }
        }
        #endregion

        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public LantavoGenericEqualityConverter():base((int)LantavoGenericConverterMode.Foreward)
        {
        }
        #endregion

        #region private members

        /// <summary>
        /// sets the ForeConverter and the BackConverter
        /// </summary>
        private void SetConverters()
        {
            // A null source equals only a null parameter; otherwise the source's Equals decides,
            // so the comparison depends on TSource's own Equals implementation.
            this.ForeConverter = new Func<TSource, TSource, TTarget>((v, p) => (v == null ? p == null : v.Equals(p)) ? this._trueValue : this._falseValue);
            this.BackConverter = null;
        }
        #endregion
    }
    /// <summary>
    /// A converter to check if a Property of the Binding is the sama as a converterParameter
    /// </summary>
    public class LantavoGenericEqualityConverter:LantavoGenericEqualityConverter<object,object>
    {
    }
}
