// Stand-in for the vendor framework's reference values (members that the 009_IDES save hook calls):
// a reference made from an entity.

namespace VCLib.Entities
{
    public partial class ReferenceValue
    {
        /// <summary>A reference (not bound to a column) that holds the entity.</summary>
        public static explicit operator ReferenceValue(EntityData entity)
        {
            if (entity == null)
                return null;
            ReferenceValue reference = new ReferenceValue { Record = new Record(entity.Definition, true), Column = "#entity" };
            reference.Value = entity;
            return reference;
        }
    }
}
