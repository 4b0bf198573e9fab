// The attributes of a contract subject unit under the names that the App forms of 006_App read it with.
namespace App.ContractSubjects
{
    public partial class ContractSubjectUnit
    {
        /// <summary>The contract subject (the contract) of the unit.</summary>
        public static Columns.ColumnKey CONTRACT => new Columns.ColumnDefinition("ContractSubject");

        /// <summary>The contract subject (the insurance contract, with its period) of the unit; null without one.</summary>
        public global::Contracts.Subjects.ContractSubject Policy => GetValue(CONTRACT) as global::Contracts.Subjects.ContractSubject;
    }
}

// The attributes of a contract subject unit (IDES.CONTRACT_SUBJECT_UNIT) under the names the contracts
// module reads them with.
namespace App.ContractSubjects
{
    public partial class ContractSubjectUnit
    {
        /// <summary>The policies of the unit.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey POLICY => new __n311cf7ddb24ca552cab15fc6.AttributeKey("Policys");

        public global::Contracts.Subjects.ContractSubject CONTRACT_SUBJECT => (global::Contracts.Subjects.ContractSubject)((VCLib.Entities.ReferenceValue)Record.GetValue("ContractSubject")).Entity;
    }
}

namespace App.ContractSubjects
{
    // The contract of a contract unit as the addresses form shows it for a person's policy.
    public partial class ContractSubjectUnit
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey PolicyAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractSubject");
    }
}

namespace App.ContractSubjects
{
    // The office (the insurer's branch) of a contract unit, which a new personal contract of its
    // policy starts with.
    public partial class ContractSubjectUnit
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey OfficeCodeAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("InsuranceCompany");

        public VCLib.Entities.ReferenceValue OfficeCode => (VCLib.Entities.ReferenceValue)Record.GetValue("InsuranceCompany");
    }
}

// The contract subject unit as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm) lists and opens it: the keys of its enterprise, its agent and its name, and the request
// of its name for a list's caption.
namespace App.ContractSubjects
{
    public partial class ContractSubjectUnit
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Insurer = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Contractor");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Agent = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Users");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey DisplayName = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Specification");

        /// <summary>The partition the unit is read in.</summary>
        public Sessions.Partition Context { get; set; }

        /// <summary>The attributes a new read of the unit brings along.</summary>
        public Attributes.AttributeSet RequestedFields => QueryAttributes ?? (QueryAttributes = new Attributes.AttributeSet());

        /// <summary>Marks the unit changed or unchanged (unchanged: its values are taken as read).</summary>
        public void MarkModified(bool modified)
        {
            if (!modified)
                Record.AcceptChanges();
        }
    }
}
