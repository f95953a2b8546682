using System;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// Converter to check whether the Value of the bound Property is null
    /// </summary>
    /// <typeparam name="TSource">the Type of the bound Property</typeparam>
    /// <typeparam name="TTarget">The Type of the BindingTarget</typeparam>
    public class LantavoGenericNullConverter<TSource, TTarget> : De.Lantavo.Client.Common.Converters.LantavoGenericConverter<TSource, TTarget>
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
                // Each setter rebuilds the function so the pair stays consistent however it is set
                // from XAML.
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
        public LantavoGenericNullConverter()
        {
        }
        #endregion

        #region private members

        /// <summary>
        /// sets the ForeConverter and the BackConverter
        /// </summary>
        private void SetConverters()
        {
            // For a non-nullable value type TSource the null test is never true, so the result is
            // always FalseValue.
            this.ForeConverter = new Func<TSource, TTarget>(v => v == null ? this._trueValue : this._falseValue);
            this.BackConverter = null;
        }
        #endregion
    }
    /// <summary>
    ///Converter to check whether the Value of the bound Property is null
    /// </summary>
    public class LantavoGenericNullConverter : LantavoGenericNullConverter<object, object>
    {
    }
}
