/*
 * Returns the link's ContractSubjectUnit result, typed only as general EntityData.
 */
namespace Core.Holders
{
    public static partial class LinkSubjects
    {
        public static global::VCLib.Entities.EntityData GetContractSubject(ContractSubjectLinks.ContractSubjectLinkLpuContract link) => link.ContractSubjectUnit();
    }
}
