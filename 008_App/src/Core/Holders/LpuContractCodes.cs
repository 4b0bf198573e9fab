/*
 * Returns the contract's attach type as a raw DataValue cell.
 */
namespace Core.Holders
{
    public static partial class LpuContractCodes
    {
        public static global::VCLib.Entities.DataValue GetAttachType(Lpu.Contracts.LpuContract contract) => contract.GetAttachType();
    }
}
