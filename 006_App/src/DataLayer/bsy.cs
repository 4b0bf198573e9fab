// DataLayer proxy bsy

namespace DataLayer
{
    public static partial class bsy
    {
        /// <summary>The entity a list line belongs to.</summary>
        public static VCLib.Entities.EntityData lls(global::ListItem item) => item.Owner;
    }
}
