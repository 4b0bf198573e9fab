// DataLayer proxy caa

namespace DataLayer
{
    public static partial class caa
    {
        public static void mbd(VCLib.Entities.EntityData executeInfo, VCLib.Entities.EntityData direction) => executeInfo.Record.GetValue("Direction").Value = direction;
    }
}
