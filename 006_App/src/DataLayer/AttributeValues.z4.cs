// DataLayer proxy AttributeValues (z4)
using System.Linq;

namespace DataLayer
{
    public static partial class AttributeValues
    {
        /// <summary>The value of the entity's attribute (null where it is empty).</summary>
        public static object Get(VCLib.Entities.EntityData entity, __n311cf7ddb24ca552cab15fc6.AttributeKey attribute) => FormRecords.Cell(entity, attribute).Value;
    }
}
