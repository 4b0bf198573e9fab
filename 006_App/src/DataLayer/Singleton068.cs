// DataLayer proxy Singleton068
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton068
    {
        public static void ea07af20c59e42d3b60e71cb35a54be6(CheckedListBox box, bool value) => box.CheckOnClick = value;
    }
}
