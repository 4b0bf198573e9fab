/*
 * Returns the contract's begin date as a raw DataValue cell.
 */
namespace Core.Holders
{
    public static partial class LpuContractDates
    {
        public static global::VCLib.Entities.DataValue GetDateBegin(Lpu.Contracts.LpuContract contract) => contract.GetDateBegin();
    }
}
