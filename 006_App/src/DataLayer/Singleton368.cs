// DataLayer proxy Singleton368 (k3)
using VCLib.Entities;

namespace DataLayer
{
    public static partial class Singleton368
    {
        public static void Assign(DataValue cell, object value) => cell.Value = value;
    }
}
