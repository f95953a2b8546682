using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace De.Lantavo.Common
{
    public static class LantavoNewToolsPortable
    {
        private static readonly string[] LineBreaks = { "\r\n", "\r", "\n" };

        /// <summary>
        /// Splits text at CRLF, CR or LF. "a\r\nb\rc\nd" gives a, b, c, d; empty lines are kept;
        /// null gives no lines.
        /// </summary>
        public static string[] SplitLines(string text)
        {
            if (text == null)
            {
                return new string[0];
            }
            return text.Split(LineBreaks, System.StringSplitOptions.None);
        }

        /// <summary>
        /// Moves <paramref name="items"/> so that, afterwards, they stand together in their given order
        /// with the first of them at <paramref name="index"/> of the collection (the same rule as
        /// <see cref="ObservableCollection{T}.Move"/> for one item).
        /// Items that sat before <paramref name="index"/> count: the index is a position in the
        /// collection as it is AFTER the move, so moving [a] in a,b,c,d,e to index 3 gives b,c,d,a,e.
        /// An index past the end (more than Count - items.Count) places the items at the end.
        /// Only Move is called on the collection, so it raises CollectionChanged Move events.
        /// </summary>
        public static void Move<T>(ObservableCollection<T> collection, IList<T> items, int index)
        {
            // The block of moved items ends up just before the anchor: the item that is index-th among
            // the items that stay (none: the end). Each item is moved once, in order, to just before
            // the anchor, so the items keep their order and those that stay keep theirs.
            List<T> staying = collection.Where(x => !items.Contains(x)).ToList();
            bool hasAnchor = index < staying.Count;
            T anchor = hasAnchor ? staying[index] : default(T);

            foreach (T item in items)
            {
                int oldIndex = collection.IndexOf(item);
                int newIndex = collection.Count - 1;
                if (hasAnchor)
                {
                    int anchorIndex = collection.IndexOf(anchor);
                    newIndex = oldIndex < anchorIndex ? anchorIndex - 1 : anchorIndex;
                }
                if (oldIndex != newIndex)
                {
                    collection.Move(oldIndex, newIndex);
                }
            }
        }
    }
}
