using System;

namespace De.Lantavo.Client.Common.Converters
{
    /// <summary>
    /// The directions in which a generic converter converts; the other direction gives
    /// Binding.DoNothing.
    /// </summary>
    [Flags]
    public enum LantavoGenericConverterMode
    {
        Foreward = 1,
        Backward = 2,
        TwoWay = Foreward | Backward
    }
}
