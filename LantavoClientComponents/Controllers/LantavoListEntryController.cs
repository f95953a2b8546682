using System.Collections.Generic;
using De.Lantavo.Common;

namespace De.Lantavo.Client.Common.Controllers
{
    /// <summary>
    /// Controls the list of entries of one kind (presets, notification entries...).
    /// </summary>
    /// <typeparam name="T">the entry type</typeparam>
    public interface ILantavoListEntryController<T>
    {
        /// <summary>
        /// Gets the entries the controller holds.
        /// </summary>
        IEnumerable<T> Entries { get; }
    }

    /// <summary>
    /// Controls the list of entries of one kind (presets, notification entries...).
    /// </summary>
    /// <typeparam name="T">the entry type</typeparam>
    public class LantavoListEntryController<T> : ILantavoListEntryController<T>
    {
        /// <summary>
        /// Gets the entries the controller holds; none until entries are loaded.
        /// </summary>
        public IEnumerable<T> Entries { get; } = new LantavoObservableCollection<T>();
    }
}
