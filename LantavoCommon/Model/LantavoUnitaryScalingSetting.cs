using System.ComponentModel;

namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// Scaling setting of a job item.
    /// </summary>
    public class LantavoUnitaryScalingSetting : INotifyPropertyChanged
    {
        private LantavoScaleBy _scaleBy;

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
    }
}
