// DataLayer proxy AttributeValues (z1): as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class AttributeValues
    {
        /// <summary>The value as text; null when there is no value.</summary>
        public static string GetText(object value) => value is DataValue cell ? (cell.IsNull ? null : Convert.ToString(cell.Value)) : value == null ? null : Convert.ToString(value);
    }
}
