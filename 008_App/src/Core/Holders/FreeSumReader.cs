/*
 * Returns the contract subject's FreeSum money value.
 */
namespace Core.Holders
{
    public static partial class FreeSumReader
    {
        public static global::Amounts.MoneyValue Get(global::Contracts.Subjects.ContractSubject entity) => entity.FreeSum;
    }
}
