// DataLayer helper: the entity a reference column of an entity points at.
namespace DataLayer
{
    internal static class References2
    {
        /// <summary>The entity the reference column points at; null when the entity, the value or the target's model is missing.</summary>
        public static VCLib.Entities.EntityData Follow(VCLib.Entities.EntityData entity, string column)
        {
            if (entity == null || !(entity.Definition.GetAttribute(column) is References.ReferenceAttribute reference) || reference.Target == null)
                return null;
            object key = entity.Record.Get(column);
            return key == null ? null : VCLib.Entities.EntityData.Load(reference.Target, entity.Partition, key);
        }
    }
}
