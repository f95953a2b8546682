namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// A width (X) and height (Y) in millimetres; a negative X stands for "no size".
    /// </summary>
    public class LantavoSizeTuple
    {
        public double X { get; set; }

        public double Y { get; set; }
    }
}
