// DataLayer proxy blt

namespace DataLayer
{
    public static partial class blt
    {
        /// <summary>The tariff percent of the agreement's program.</summary>
        public static VCLib.Entities.DataValue kws(VCLib.Entities.EntityData link) => link.Record.GetValue("TariffPercent");
    }
}
