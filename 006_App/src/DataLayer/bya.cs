// DataLayer proxy bya

namespace DataLayer
{
    public static partial class bya
    {
        /// <summary>A path chosen on an entity, as the path from that entity (the names as they are).</summary>
        public static GEst.Expression.Path lxb(Definitions.EntityDefinition entity, GEst.Expression.Path path) => new GEst.Expression.Path(path.Names);
    }
}
