// DataLayer proxy caf

namespace DataLayer
{
    public static partial class caf
    {
        public static void mbn(VCLib.Entities.EntityData reserve, VCLib.Entities.EntityData service) => reserve.Record.GetValue("LpuService").Value = service;
    }
}
