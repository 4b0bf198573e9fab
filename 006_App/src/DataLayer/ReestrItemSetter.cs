// DataLayer proxy ReestrItemSetter
namespace DataLayer
{
    public static partial class ReestrItemSetter
    {
        public static void SetSchet(VCLib.Entities.EntityData item, VCLib.Entities.EntityData schet) => VCLib.Entities.EntityGraph.SetReference(item, "Schet", schet);
    }
}
