using System;
using De.Lantavo.Client.Common.Converters;
using De.Lantavo.Common.FileSystem;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// Converter to retrieve the directory name of a full filepath
    /// </summary>
    /// <remarks>
    /// filepath = "C:\Users\user\Documents\Jobs\test1.pdf"
    /// directory name = "C:\Users\user\Documents\Jobs\"
    /// </remarks>
    public class LantavoPathToDirectoryNameConverter : LantavoGenericConverter<string, string>
    {
        #region constructor

        /// <summary>
        /// creates a new LantavoPathToDirectoryNameConverter
        /// </summary>
        public LantavoPathToDirectoryNameConverter()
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
            // Only the forward direction is set, so a binding can show the directory but cannot
            // write a changed value back to the path.
            ForeConverter = new Func<string, string>(LantavoPath.GetDirectoryName);
            // BackConverter
            BackConverter = null;
        }
        #endregion
    }
}
