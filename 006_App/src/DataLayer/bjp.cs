// DataLayer proxy bjp
namespace DataLayer
{
    public static partial class bjp
    {
        /// <summary>The flags of the LPU contract; none where the model keeps none (an LPU contract's).</summary>
        public static VCLib.Entities.DataValue ksk(VCLib.Entities.EntityData contract) => contract.Definition.GetAttribute("Flags") == null ? null : contract.Record.GetValue("Flags");
    }
}
