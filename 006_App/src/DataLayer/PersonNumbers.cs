// DataLayer proxy PersonNumbers
using System.Linq;

namespace DataLayer
{
    public static partial class PersonNumbers
    {
        /// <summary>
        /// Reads the person's Number attribute cell through FormRecords and returns the cell's raw
        /// Value, not the DataValue.
        /// </summary>
        public static object GetNumber(VCLib.Entities.EntityData person) => FormRecords.Cell(person, new __n311cf7ddb24ca552cab15fc6.AttributeKey("Number")).Value;
    }
}
