using System;
using De.Lantavo.Client.Common.Converters;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// Converter class that converts a <see cref="LantavoSizeTupleBidi"/>  object to string representation
    /// </summary>
    public class LantavoSizeTupleToStringConverter : LantavoGenericConverter<LantavoSizeTupleBidi, string>
    {
        #region constructor

        /// <summary>
        /// creates ans new LantavoSizeTupleToStringConverter
        /// </summary>
        public LantavoSizeTupleToStringConverter()
        {
            this.SetConverters();
        }
        #endregion

        #region private members

        /// <summary>
        /// sets the ForeConverter and the BackConverter
        /// </summary>
        private void SetConverters()
        {
            // Both sides use the current culture, e.g. 210.5 and 297 give "210,5 x 297" under a
            // culture with a comma decimal separator.
            ForeConverter = new Func<LantavoSizeTupleBidi, string>(v => 
                v.X.ToString(System.Globalization.CultureInfo.CurrentCulture) + @" x " + v.Y.ToString(System.Globalization.CultureInfo.CurrentCulture));
            BackConverter = null;
        }
        #endregion
    }
}
