/*
 * Returns the filial entity's Key as a plain object.
 */
namespace Core.Holders
{
    public static partial class FilialIdReader
    {
        public static object GetId(global::VCLib.Entities.EntityData filial) => filial.Key;
    }
}
