// DataLayer proxy qq

namespace DataLayer
{
    public static partial class qq
    {
        /// <summary>The chosen row at the index, as the process context of its entity.</summary>
        public static VCLib.Common.ProcessContext gpy(VCLib.Client.SelectedGroup group, int index) => group[index];
    }
}
