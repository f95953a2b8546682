using System.Collections.ObjectModel;
using System.Linq;
using De.Lantavo.Common.FileSystem;

namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// A file of a job with one <see cref="LantavoJobPage"/> per page.
    /// </summary>
    public class LantavoJobFile
    {
        /// <summary>
        /// Creates the file and its pages, numbered 1 to <paramref name="pageCount"/>.
        /// </summary>
        public LantavoJobFile(string filePath, int pageCount)
        {
            FilePath = filePath;
            FileName = LantavoPath.GetFileName(filePath);
            PageCount = pageCount;
            JobPages = new ReadOnlyCollection<LantavoJobPage>(
                Enumerable.Range(1, pageCount).Select(n => new LantavoJobPage(this, n)).ToList());
        }

        public string FilePath { get; }

        public string FileName { get; }

        public LantavoFileType FileType { get; set; }

        public int PageCount { get; }

        public ReadOnlyCollection<LantavoJobPage> JobPages { get; }
    }
}
