// DataLayer proxy MeasureScale
using System.Linq;

namespace DataLayer
{
    public static partial class MeasureScale
    {
        public static void SetValue(VCLib.Entities.DataValue cell, System.DateTime value) => cell.Value = value;
    }
}
