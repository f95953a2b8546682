using System;
using De.Lantavo.Client.Common.Converters;
using De.Lantavo.Common.FileSystem;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// Converter to retrieve the filename of a full filepath
    /// </summary>
    /// <remarks>
    /// filepath = "C:\Users\user\Documents\Jobs\test1.pdf"
    /// filename = "test1.pdf"
    /// </remarks>
    public class LantavoPathToFileNameConverter : LantavoGenericConverter<string, string>
    {
        #region constructor

        /// <summary>
        /// creates a new LantavoPathToFileNameConverter
        /// </summary>
        public LantavoPathToFileNameConverter()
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
            // Only the forward direction is set; the null BackConverter leaves bindings using this
            // converter one way.
            ForeConverter = new Func<string, string>(LantavoPath.GetFileName);
            // BackConverter
            BackConverter = null;
        }
        #endregion

    }
}
