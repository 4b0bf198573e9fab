// DataLayer proxy alo

namespace DataLayer
{
    public static partial class alo
    {
        public static System.DateTime ioc(VCLib.Entities.DataValue value) => System.Convert.ToDateTime(value.Value);
    }
}
