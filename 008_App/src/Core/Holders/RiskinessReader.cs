/*
 * Reads the Riskiness flag of a contract subject as a BoolValue.
 */
namespace Core.Holders
{
    public static partial class RiskinessReader
    {
        public static global::Flags.BoolValue Get(global::Contracts.Subjects.ContractSubject entity) => entity.Riskiness;
    }
}
