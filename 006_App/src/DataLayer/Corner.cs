// DataLayer proxy Corner (c7)

namespace DataLayer
{
    public static partial class Corner
    {
        public static string hag(VCLib.Entities.EntityData entity) => entity.DataName;
    }
}
