/*
 * Keeps a job item's scaling choice and entered percentage, and raises PropertyChanged with the
 * property's name only when a set actually changes the stored value.
 */
using System.ComponentModel;

namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// Scaling setting of a job item.
    /// </summary>
    public class LantavoUnitaryScalingSetting : INotifyPropertyChanged
    {
        private LantavoScaleBy _scaleBy;
        /// <summary>
        /// Starts at 100, so a new setting carries 100 per cent until something sets another value.
        /// </summary>
        private double _scalePercent = 100;

        public event PropertyChangedEventHandler PropertyChanged;

        public LantavoScaleBy ScaleBy
        {
            get { return _scaleBy; }
            set
            {
                if (_scaleBy != value)
                {
                    _scaleBy = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ScaleBy)));
                }
            }
        }

        /// <summary>The entered scale in per cent, which takes effect when ScaleBy is DocumentSize.</summary>
        public double ScalePercent
        {
            get { return _scalePercent; }
            set
            {
                // Exact double comparison: setting 100.0 again raises no event, while 100.0000001
                // counts as a change and notifies.
                if (_scalePercent != value)
                {
                    _scalePercent = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ScalePercent)));
                }
            }
        }
    }
}
