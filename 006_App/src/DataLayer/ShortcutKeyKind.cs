// DataLayer proxy ShortcutKeyKind
using GEst.UI;

namespace DataLayer
{
    public static partial class ShortcutKeyKind
    {
        public static void kae(DbcTextBox box, bool enabled) => box.Enabled = enabled;
    }
}
