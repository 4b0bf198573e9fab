// The attributes of a contract subject's link to an LPU contract under the names that the App forms of 006_App filter with.
namespace ContractSubjectLinks
{
    public partial class ContractSubjectLinkLpuContract
    {
        /// <summary>The contract subject unit of the link.</summary>
        public static Columns.ColumnKey CONTRACT_SUBJECT_LINK_LPU => ContractSubjectUnitKey;
    }
}

namespace ContractSubjectLinks
{
    // The LPU contract of a contract unit's link, as the mass direction form filters by it.
    public partial class ContractSubjectLinkLpuContract
    {
        public static readonly Rules2.FieldDescriptor FLD_CONTRACT = new Rules2.FieldDescriptor("LpuContract");
    }
}
