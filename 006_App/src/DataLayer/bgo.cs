// DataLayer proxy bgo

namespace DataLayer
{
    public static partial class bgo
    {
        /// <summary>Sets the direction's contract unit.</summary>
        public static void kli(VCLib.Entities.EntityData direction, VCLib.Entities.EntityData unit) => direction.Record.GetValue("ContractSubjectUnit").Value = unit;
    }
}
