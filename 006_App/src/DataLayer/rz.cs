// DataLayer proxy rz
namespace DataLayer
{
    public static partial class rz
    {
        /// <summary>The value of the entity's attribute.</summary>
        public static object gtp(VCLib.Entities.EntityData entity, __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e attribute) => entity.Record.GetValue(attribute.Name).Value;
    }
}
