using System.Collections.ObjectModel;

namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// A job being put together: its files and, in print order, their pages.
    /// </summary>
    public class LantavoJobItem
    {
        public ObservableCollection<LantavoJobFile> JobFiles { get; } = new ObservableCollection<LantavoJobFile>();

        public ObservableCollection<LantavoJobPage> JobPages { get; } = new ObservableCollection<LantavoJobPage>();

        /// <summary>
        /// Adds the file and appends its pages to <see cref="JobPages"/>, each page then belonging to this item.
        /// </summary>
        public void AddFile(LantavoJobFile jobFile)
        {
            JobFiles.Add(jobFile);
            foreach (LantavoJobPage page in jobFile.JobPages)
            {
                page.JobItem = this;
                JobPages.Add(page);
            }
        }
    }
}
