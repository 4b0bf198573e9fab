// DataLayer proxy AngleUnit

namespace DataLayer
{
    public static partial class AngleUnit
    {
        public static string gxy(Definitions.EntityDefinition definition) => definition.Name;
    }
}
