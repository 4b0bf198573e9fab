// DataLayer proxy EdgeStyle (k3)
using VCLib.Client;

namespace DataLayer
{
    public static partial class EdgeStyle
    {
        public static int Count(SelectedGroup rows) => rows.Count;
    }
}
