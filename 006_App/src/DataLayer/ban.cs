// DataLayer proxy ban
using GEst.UI;

namespace DataLayer
{
    public static partial class ban
    {
        /// <summary>
        /// Stores the key in the list's SettingsKey property, with no other work.
        /// </summary>
        public static void jwl(ListViewSettings list, string key) => list.SettingsKey = key;
    }
}
