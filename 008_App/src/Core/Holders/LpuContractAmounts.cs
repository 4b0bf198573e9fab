/*
 * Returns the contract's money limit as a raw DataValue cell.
 */
namespace Core.Holders
{
    public static partial class LpuContractAmounts
    {
        public static global::VCLib.Entities.DataValue GetMoneyLimit(Lpu.Contracts.LpuContract contract) => contract.GetMoneyLimit();
    }
}
