// DataLayer proxy FormRecords
using System.Linq;

namespace DataLayer
{
    public static partial class FormRecords
    {

        /// <summary>The entity the path reaches from the entity (null where a reference on the way is empty or the model has no such attribute).</summary>
        internal static VCLib.Entities.EntityData Reference(VCLib.Entities.EntityData entity, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => path.Evaluate(entity) as VCLib.Entities.EntityData;

        /// <summary>The value object of the entity's attribute; a detached one (its value is not kept) where the model has no such attribute.</summary>
        internal static VCLib.Entities.DataValue Cell(VCLib.Entities.EntityData entity, __n311cf7ddb24ca552cab15fc6.AttributeKey attribute)
        {
            if (entity != null && attribute.Names.Length == 1 && entity.Definition.GetAttribute(attribute.Name) != null)
                return entity.Record.GetValue(attribute.Name);
            return new VCLib.Entities.DataValue { Record = new VCLib.Entities.Record(entity?.Definition, true), Column = attribute.Text };
        }
    }
}
