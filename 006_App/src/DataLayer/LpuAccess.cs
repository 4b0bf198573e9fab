// DataLayer proxy LpuAccess
namespace DataLayer
{
    public static partial class LpuAccess
    {
        /// <summary>
        /// Follows the lpu's Group reference; an entity of another type yields null through as.
        /// </summary>
        public static LpuGroups.LpuGroup GetGroup(App.Lpus.Lpu2 lpu) => VCLib.Entities.EntityGraph.Reference(lpu, LpuItems.Lpu.Group.Name) as LpuGroups.LpuGroup;
    }
}
