using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Expands a job file to its pages or reduces it again.
    /// </summary>
    public class LantavoExpandReduceJobFileMessageObject
    {
        public LantavoExpandReduceJobFileMessageObject(bool expand, LantavoJobFile jobFile)
        {
            Expand = expand;
            JobFile = jobFile;
        }

        /// <summary>
        /// True expands the file, false reduces it.
        /// </summary>
        public bool Expand { get; }

        public LantavoJobFile JobFile { get; }
    }
}
