namespace De.Lantavo.Common.FileSystem
{
    /// <summary>
    /// Path parts for paths written with '\' or '/' (or both), whatever the operating system.
    /// </summary>
    public static class LantavoPath
    {
        private static readonly char[] Separators = { '\\', '/' };

        /// <summary>
        /// The part before the last separator: "C:\jobs\a.pdf" gives "C:\jobs", "/tmp/a.pdf" gives "/tmp".
        /// A path without separator gives "", a separator at the start (a root) is kept ("/a.pdf" gives "/"),
        /// and null gives null.
        /// </summary>
        public static string GetDirectoryName(string path)
        {
            if (path == null)
            {
                return null;
            }
            int last = path.LastIndexOfAny(Separators);
            if (last < 0)
            {
                return string.Empty;
            }
            return last == 0 ? path.Substring(0, 1) : path.Substring(0, last);
        }

        /// <summary>
        /// The part after the last separator: "C:\jobs\a.pdf" and "/tmp/a.pdf" give "a.pdf"; a path ending in a
        /// separator gives ""; null gives null.
        /// </summary>
        public static string GetFileName(string path)
        {
            if (path == null)
            {
                return null;
            }
            return path.Substring(path.LastIndexOfAny(Separators) + 1);
        }
    }
}
