// DataLayer proxy EdgeStyle (y1)

namespace DataLayer
{
    public static partial class EdgeStyle
    {
        public static int gpw(VCLib.Client.SelectedGroup rows) => rows.Count;
    }
}
