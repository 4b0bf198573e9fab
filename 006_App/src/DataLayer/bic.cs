// DataLayer proxy bic
namespace DataLayer
{
    public static partial class bic
    {
        /// <summary>The street the address refers to (null: the street was typed as text).</summary>
        public static VCLib.Entities.EntityData kpj(VCLib.Entities.EntityData address) => address == null ? null : ((VCLib.Entities.ReferenceValue)address.Record.GetValue("Street")).Entity;
    }
}
