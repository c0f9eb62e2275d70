using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace SPHelper
{
    public static class Helpers
    {
        /// <summary>
        /// Puts item first in the history, removing any earlier entry of it (case ignored).
        /// </summary>
        public static void AddHistoryItem(StringCollection history, string item)
        {
            for (int i = history.Count - 1; i >= 0; --i)
            {
                if (string.Equals(history[i], item, StringComparison.OrdinalIgnoreCase))
                    history.RemoveAt(i);
            }
            history.Insert(0, item);
        }

        /// <summary>
        /// Returns the index of the first item that starts with text (case ignored), or -1.
        /// </summary>
        public static int LocateItemFromPartialString(string text, ListBox.ObjectCollection items)
        {
            for (int i = 0; i < items.Count; ++i)
            {
                if (items[i].ToString().StartsWith(text, StringComparison.CurrentCultureIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
