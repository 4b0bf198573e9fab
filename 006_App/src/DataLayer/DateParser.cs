// DataLayer proxy DateParser
using System.Linq;

namespace DataLayer
{
    public static partial class DateParser
    {
        public static System.DateTime Parse(VCLib.Entities.DataValue value) => System.Convert.ToDateTime(value.Value);
    }
}
