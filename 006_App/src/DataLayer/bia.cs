// DataLayer proxy bia
namespace DataLayer
{
    public static partial class bia
    {
        /// <summary>The city the address refers to (null: the city was typed as text).</summary>
        public static VCLib.Entities.EntityData kpg(VCLib.Entities.EntityData address) => address == null ? null : ((VCLib.Entities.ReferenceValue)address.Record.GetValue("City")).Entity;
    }
}
