// DataLayer proxy ScaleMode (c7)

namespace DataLayer
{
    public static partial class ScaleMode
    {
        public static object ebdfe4d5e4054a18a4ef6d200d1bf411(VCLib.Entities.EntityData entity) => entity.Key;
    }
}
