// DataLayer proxy aok

namespace DataLayer
{
    public static partial class aok
    {
        public static VCLib.Common.Process ivb(VCLib.Entities.EntityData entity) => new VCLib.Common.Process("SaveEntity", entity);
    }
}
