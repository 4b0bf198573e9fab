/*
 * Reads two flags of an LPU contract, the active flag and the taxes flag, as raw DataValue cells
 * for the caller to test.
 */
namespace Core.Holders
{
    public static partial class LpuContractFlags
    {
        public static global::VCLib.Entities.DataValue GetIsActive(Lpu.Contracts.LpuContract contract) => contract.GetIsActive();

        public static global::VCLib.Entities.DataValue GetEnableTaxes(Lpu.Contracts.LpuContract contract) => contract.GetEnableTaxes();
    }
}
