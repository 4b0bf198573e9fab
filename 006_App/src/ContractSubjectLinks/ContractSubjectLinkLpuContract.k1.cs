// The attributes of a contract subject's link to an LPU contract under the names that the App forms of 006_App filter with.
namespace ContractSubjectLinks
{
    public partial class ContractSubjectLinkLpuContract
    {
        /// <summary>The contract subject unit of the link.</summary>
        public static Columns.ColumnKey CONTRACT_SUBJECT_LINK_LPU => ContractSubjectUnitKey;
    }
}
