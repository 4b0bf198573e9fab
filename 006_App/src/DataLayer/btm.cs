// DataLayer proxy btm

namespace DataLayer
{
    public static partial class btm
    {
        /// <summary>An entity as the text of its line.</summary>
        public static object lmy(VCLib.Entities.EntityData entity) => entity;
    }
}
