/*
 * Returns what AmountValue() gives for a policy amount history record.
 */
namespace Core.Holders
{
    public static partial class AmountAccessor
    {
        public static global::VCLib.Entities.DataValue Get(PolicyAmounts.PolicyAmountHistory history) => history.AmountValue();
    }
}
