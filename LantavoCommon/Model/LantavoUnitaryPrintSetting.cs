using System.ComponentModel;

namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// Nesting setting of a job item, or the common setting of a selection.
    /// </summary>
    public class LantavoUnitaryPrintSetting : INotifyPropertyChanged
    {
        private LantavoNestMode _nestingMode;
        private int _maximumCount;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The nesting mode that stands for "the selected items differ".
        /// </summary>
        public static LantavoNestMode NonUnitaryNestingMode
        {
            get { return LantavoNestMode.None; }
        }

        public LantavoNestMode NestingMode
        {
            get { return _nestingMode; }
            set
            {
                if (_nestingMode != value)
                {
                    _nestingMode = value;
                    OnPropertyChanged(nameof(NestingMode));
                }
            }
        }

        /// <summary>
        /// How many pages at most are nested on one sheet.
        /// </summary>
        public int MaximumCount
        {
            get { return _maximumCount; }
            set
            {
                if (_maximumCount != value)
                {
                    _maximumCount = value;
                    OnPropertyChanged(nameof(MaximumCount));
                }
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
