using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy AttributeValues: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class AttributeValues
    {
        /// <summary>The value as text; null when there is no value.</summary>
        public static string GetText(object value) => value is DataValue cell ? (cell.IsNull ? null : Convert.ToString(cell.Value)) : value == null ? null : Convert.ToString(value);
    }
}

// DataLayer proxy AttributeValues
namespace DataLayer
{
    public static partial class AttributeValues
    {
        /// <summary>The value of the entity's attribute (null where it is empty).</summary>
        public static object Get(VCLib.Entities.EntityData entity, __n311cf7ddb24ca552cab15fc6.AttributeKey attribute) => FormRecords.Cell(entity, attribute).Value;
    }
}
