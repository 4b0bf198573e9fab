/*
 * Returns the entity definition that EntityDefinition.GetById finds for the code.
 */
namespace Core.Holders
{
    public static partial class RowHolder
    {
        public static global::Definitions.EntityDefinition dyb(int code) => global::Definitions.EntityDefinition.GetById(code);
    }
}
