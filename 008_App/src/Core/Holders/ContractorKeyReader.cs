/*
 * Returns the contractor's ContractorId as an identifier value.
 */
namespace Core.Holders
{
    public static partial class ContractorKeyReader
    {
        public static global::Identifiers.IdValue Read(global::Contractors2.Contractor contractor) => contractor.ContractorId;
    }
}
