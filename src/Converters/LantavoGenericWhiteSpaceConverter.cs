using System;
using De.Lantavo.Client.Common.Converters;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// Converter to check whether the Value of the bound Property is <see cref="String.IsNullOrWhiteSpace"/>
    /// </summary>
    /// <typeparam name="TTarget">The Type of the BindingTarget</typeparam>
    public class LantavoGenericWhiteSpaceConverter<TTarget> : LantavoGenericConverter<string, TTarget>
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
            get { return _trueValue; }
            set
            {
                // Each setter rebuilds the converter function, so the result stays defined
                // whichever of the two values is set first.
                _trueValue = value;
                SetConverters();
            }
        }

        /// <summary>
        /// Gets and sets the Value of the Target if false
        /// </summary>
        public TTarget FalseValue
        {
            get { return _falseValue; }
            set
            {
                _falseValue = value;
                SetConverters();
            }
        }
        #endregion

        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public LantavoGenericWhiteSpaceConverter()
        {
        }
        #endregion

        #region private members

        /// <summary>
        /// sets the ForeConverter and the BackConverter
        /// </summary>
        private void SetConverters()
        {
            // The lambda reads the fields at call time, so later changes to TrueValue or
            // FalseValue take effect; null, empty and whitespace-only strings all count as true.
            ForeConverter = new Func<string, TTarget>(v => string.IsNullOrWhiteSpace(v) ? _trueValue : _falseValue);
            BackConverter = null;
        }
        #endregion
    }
    /// <summary>
    /// Converter to check whether the Value of the bound Property is <see cref="String.IsNullOrWhiteSpace"/>
    /// </summary>
    public class LantavoGenericWhiteSpaceConverter:LantavoGenericWhiteSpaceConverter<object>
    {
    }
}
