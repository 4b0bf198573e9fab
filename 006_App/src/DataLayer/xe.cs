// DataLayer proxy xe

namespace DataLayer
{
    public static partial class xe
    {
        public static Definitions.EntityDefinition hge(VCLib.Entities.EntityData entity) => entity.Definition;
    }
}
