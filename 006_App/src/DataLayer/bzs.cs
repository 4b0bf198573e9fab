// DataLayer proxy bzs

namespace DataLayer
{
    public static partial class bzs
    {
        public static VCLib.Entities.DataValue mam(VCLib.Entities.EntityData reserve) => reserve.Record.GetValue("ServiceCount");
    }
}
