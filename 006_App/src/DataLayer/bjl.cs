// DataLayer proxy bjl
namespace DataLayer
{
    public static partial class bjl
    {
        /// <summary>Whether the LPU contract's taxes are kept.</summary>
        public static VCLib.Entities.DataValue ksc(VCLib.Entities.EntityData contract) => contract.Record.GetValue("EnableTaxes");
    }
}
