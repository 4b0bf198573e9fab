// DataLayer proxy GroupAccess
namespace DataLayer
{
    public static partial class GroupAccess
    {
        /// <summary>
        /// Returns the group's Code cell object from its record, not that cell's Value.
        /// </summary>
        public static object GetCode(LpuGroups.LpuGroup group) => group.Record.GetValue(LpuGroups.LpuGroup.Code.Name);

        public static object GetName(LpuGroups.LpuGroup group) => group.GetName();
    }
}
