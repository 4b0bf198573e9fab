// DataLayer proxy btl

namespace DataLayer
{
    public static partial class btl
    {
        /// <summary>The entity a list line shows.</summary>
        public static VCLib.Entities.EntityData lmu(global::ListItem item) => item.Entity;
    }
}
