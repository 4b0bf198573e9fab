// DataLayer proxy qq (c7)

namespace DataLayer
{
    public static partial class qq
    {
        public static object gpy(VCLib.Client.SelectedGroup group, int index) => group[index];
    }
}
