namespace De.Lantavo.Client.Common.Converters
{
    /// <summary>
    /// Value converter over the ForeConverter and BackConverter functions that a derived converter
    /// sets, both directions enabled; the converter parameter is passed as object.
    /// </summary>
    /// <typeparam name="TSource">the type of the binding source</typeparam>
    /// <typeparam name="TTarget">the type of the binding target</typeparam>
    public class LantavoGenericConverter<TSource, TTarget> : LantavoGenericConverter<TSource, TTarget, object>
    {
        public LantavoGenericConverter()
            : base((int)LantavoGenericConverterMode.TwoWay)
        {
        }
    }
}
