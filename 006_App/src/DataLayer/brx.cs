// DataLayer proxy brx

namespace DataLayer
{
    public static partial class brx
    {
        /// <summary>An entity's identifier (its key; none for no entity).</summary>
        public static object ljj(VCLib.Entities.EntityData entity) => entity?.Key;
    }
}
