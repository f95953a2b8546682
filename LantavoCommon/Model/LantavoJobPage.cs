using System.ComponentModel;

namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// One page of a job file, a row of the job creator grid.
    /// </summary>
    public class LantavoJobPage : ILantavoJobCreationListItem, ILantavoUnitaryJobProperties, INotifyPropertyChanged
    {
        private LantavoProcessStatus _active = LantavoProcessStatus.Active;
        private int _copies = 1;
        private LantavoSecurePrintingMode _securePrintingMode;

        public LantavoJobPage(LantavoJobFile jobFile, int pageNumber)
        {
            JobFile = jobFile;
            PageNumber = pageNumber;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The job item this page belongs to (set by <see cref="LantavoJobItem.AddFile"/>).
        /// </summary>
        public LantavoJobItem JobItem { get; internal set; }

        public LantavoJobFile JobFile { get; }

        public string FileName
        {
            get { return JobFile.FileName; }
        }

        public LantavoFileType FileType
        {
            get { return JobFile.FileType; }
        }

        /// <summary>
        /// The page's number within its file, from 1.
        /// </summary>
        public int PageNumber { get; }

        /// <summary>
        /// Whether the page is printed; a new page is active.
        /// </summary>
        public LantavoProcessStatus Active
        {
            get { return _active; }
            set
            {
                if (_active != value)
                {
                    _active = value;
                    OnPropertyChanged(nameof(Active));
                }
            }
        }

        public int Copies
        {
            get { return _copies; }
            set
            {
                if (_copies != value)
                {
                    _copies = value;
                    OnPropertyChanged(nameof(Copies));
                }
            }
        }

        public LantavoSecurePrintingMode SecurePrintingMode
        {
            get { return _securePrintingMode; }
            set
            {
                if (_securePrintingMode != value)
                {
                    _securePrintingMode = value;
                    OnPropertyChanged(nameof(SecurePrintingMode));
                }
            }
        }

        /// <summary>
        /// Nesting of this page; a new page is printed one-up.
        /// </summary>
        public LantavoUnitaryPrintSetting UnitaryPrintSetting { get; } =
            new LantavoUnitaryPrintSetting { NestingMode = LantavoNestMode.OneUp, MaximumCount = 1 };

        public LantavoUnitaryScalingSetting UnitaryScalingSetting { get; } = new LantavoUnitaryScalingSetting();

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
