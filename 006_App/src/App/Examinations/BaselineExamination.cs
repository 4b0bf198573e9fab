// The attributes of a baseline examination under the names that its form (App/Forms/BaselineExamination) binds and filters with.
using __n311cf7ddb24ca552cab15fc6;

namespace App.Examinations
{
    public partial class BaselineExamination
    {
        public static Columns.ColumnKey SUM => Sum;

        public static Columns.ColumnKey CONTRACT_PROGRAM => ContractProgram;

        public static Columns.ColumnKey CONTRACT_SUBJECT_LINK_LPU_CONTRACT => ContractSubjectLinkLpuContract;

        public static Columns.ColumnKey CREATED => CreationDateTime;

        /// <summary>The contract subject unit of the examination's LPU contract link.</summary>
        public static AttributeKey CONTRACT_SUBJECT_LINK_LPU => new AttributeKey(ContractSubjectLinkLpuContract, ContractSubjectLinks.ContractSubjectLinkLpuContract.ContractSubjectUnitKey);

        /// <summary>The contract subject unit of the examination's LPU contract link (null without a link).</summary>
        public VCLib.Entities.EntityData ContractSubjectLinkLpu => GetValue(CONTRACT_SUBJECT_LINK_LPU) as VCLib.Entities.EntityData;
    }
}
