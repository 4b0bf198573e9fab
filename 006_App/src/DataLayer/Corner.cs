// DataLayer proxy Corner

namespace DataLayer
{
    public static partial class Corner
    {
        public static string hag(VCLib.Entities.EntityData entity) => entity.DataName;
    }
}
