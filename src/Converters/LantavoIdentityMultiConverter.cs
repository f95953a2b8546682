using System;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// Simple MultiConverter that returns an object array
    /// </summary>
    public class LantavoIdentityMultiConverter : LantavoGenericMultiConverter
    {
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public LantavoIdentityMultiConverter()
        {
            // Passes the whole values array through unchanged as a single object.
            ForeConverter = new Func<object[], object>(v => v);
            // Casts back to object[], so the value written back must already be an array; any
            // other type throws inside the base class and ends as DoNothing for each target.
            BackConverter = new Func<object, object[]>(v => (object[])v);
        }

        #endregion
    }
}
