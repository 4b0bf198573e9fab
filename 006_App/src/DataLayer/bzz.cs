// DataLayer proxy bzz

namespace DataLayer
{
    public static partial class bzz
    {
        public static void mbb(VCLib.Entities.EntityData direction, VCLib.Entities.EntityData executeInfo) => direction.Record.GetValue("ReserveExecuteInfo").Value = executeInfo;
    }
}
