// DataLayer proxy uh
namespace DataLayer
{
    public static partial class uh
    {
        /// <summary>Sets the entity's attribute (a reference takes the entity, null clears it).</summary>
        public static void gze(VCLib.Entities.EntityData entity, __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e attribute, object value)
        {
            if (entity.Record.GetValue(attribute.Name) is VCLib.Entities.ReferenceValue)
                VCLib.Entities.EntityGraph.SetReference(entity, attribute.Name, value as VCLib.Entities.EntityData);
            else
                entity.Record.GetValue(attribute.Name).Value = value;
        }
    }
}
