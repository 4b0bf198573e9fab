// DataLayer proxy xe (c7)

namespace DataLayer
{
    public static partial class xe
    {
        public static Definitions.EntityDefinition hge(VCLib.Entities.EntityData entity) => entity.Definition;
    }
}
