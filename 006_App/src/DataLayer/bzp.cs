// DataLayer proxy bzp

namespace DataLayer
{
    public static partial class bzp
    {
        public static void mag(VCLib.Entities.EntityData direction, VCLib.Entities.EntityData lpu) => direction.Record.GetValue("Lpu").Value = lpu;
    }
}
