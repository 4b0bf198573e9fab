// DataLayer proxy ScaleMode (z4)
namespace DataLayer
{
    public static partial class ScaleMode
    {
        /// <summary>The key of the entity (a plain value stays as it is).</summary>
        public static object GetValue(object value) => value is VCLib.Entities.EntityData entity ? entity.Key : value;
    }
}
