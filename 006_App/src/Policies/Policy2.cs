using System;

namespace Policies
{
    // The attributes under which the insured search form reads and searches policies: the model's
    // names where it has them, the form's own names where it doesn't (those paths read nothing).
    public partial class Policy2
    {
        public static readonly Columns.ColumnKey NumberField = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey IsActualField = new Columns.ColumnKey("IsActual");
        public static readonly Columns.ColumnKey SeriesField = new Columns.ColumnKey("Series");
        public static readonly Columns.ColumnKey NameField = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey TypeField = new Columns.ColumnKey("Type");
        public static readonly Columns.ColumnKey CompanyField = new Columns.ColumnKey("Company");
        public static readonly Columns.ColumnKey BlankField = new Columns.ColumnKey("Blank");
    }
}

namespace Policies
{
    // The attributes under which the policy lookup form (PolicyLookup.FindPolicyForm) reads an
    // insured person's policies, and the day a policy ends.
    public partial class Policy2
    {
        public static readonly Columns.ColumnKey NumberAttribute = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey EndDateAttribute = new Columns.ColumnKey("ValidThrough");
        public static readonly Columns.ColumnKey InsuredAttribute = new Columns.ColumnKey("Insured");

        // The attributes under which the policy details form (PolicyRecords.PolicyDetailsForm) shows
        // an insured person's policy: the model's names where it has them, the form's own where not.
        public static readonly Columns.ColumnKey FullNumberField = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey IssueDateField = new Columns.ColumnKey("IssueDate");
        public static readonly Columns.ColumnKey IssuerField = new Columns.ColumnKey("Contractor");
        public static readonly Columns.ColumnKey RegionField = new Columns.ColumnKey("Region");
        public static readonly Columns.ColumnKey StatusField = new Columns.ColumnKey("IsActual");
        public static readonly Columns.ColumnKey NoteField = new Columns.ColumnKey("Note");

        /// <summary>The day the policy ends.</summary>
        public Dates.DateValue EndDate => (Dates.DateValue)Record.GetValue("ValidThrough");
    }
}

namespace Policies
{
    /// <summary>The insured person of the policy as the schet record card opens it (null when none is set).</summary>
    public partial class Policy2
    {
        public VCLib.Entities.ReferenceValue Target => Record.GetValue("Insured") is VCLib.Entities.ReferenceValue insured && insured.Value != null ? insured : null;
    }
}

// The policy (IDES.POLICY) as the contracts module reads it: its way of using the sums,
// its personal sum (the aid application the server's personal-sum processes work on, found through
// the policy's key), its personal-sum programs, and the personal-sum jobs run for selected policies.
namespace Policies
{
    public partial class Policy2
    {
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey USING_SUM_TYPE => new __n311cf7ddb24ca552cab15fc6.AttributeKey("UsingSumType");

        /// <summary>The personal sum of the policy (null when it has no aid application).</summary>
        public PersonalSum POLICY_PERSONAL_SUM => AidApplication.Count > 0 ? new PersonalSum(Identifiers.IdValue.ToGuid(Key)) : null;

        /// <summary>The programs of the policy's personal sum.</summary>
        public Acts.EntityCollection CASH_TYPES => (Acts.EntityCollection)Record.GetValue("PersonalSumPrograms");

        /// <summary>Adds the programs to the personal sums of the policies (the server's AddPolicySumProgramsProcess).</summary>
        public static void ContractProg_AddPs(Guid[] policySums, Guid[] programs) => Policies2.PolicySumJobs.SchedulePolicySumProgramsAdd(policySums, programs);

        /// <summary>Takes the programs off the personal sums of the policies (DelPolicySumProgramsProcess).</summary>
        public static void ContractProg_DelPs(Guid[] policySums, Guid[] programs) => PolicySumDeletion.PolicySumRemovalJobs.SchedulePolicySumProgramsRemoval(policySums, programs);

        /// <summary>Sets the amount of the personal sums of the policies (ModifyPersonalSumAmount).</summary>
        public static void SetPolicySumPersonal(Guid[] policySums, decimal amount) => PersonalSums2.PersonalSumJobs.ScheduleModifyPersonalSumAmount(policySums, amount);

        /// <summary>A policy's personal sum, known by the policy's key.</summary>
        public partial class PersonalSum
        {
            public Guid ID { get; }

            public PersonalSum(Guid id)
            {
                ID = id;
            }
        }
    }
}

namespace Policies
{
    // A policy's directions as the form that issues a direction lists and adds them.
    public partial class Policy2
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey DirectionsAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Directions");

        public Acts.EntityCollection Directions => (Acts.EntityCollection)Record.GetValue("Directions");
    }
}

namespace Policies
{
    // A policy under the names the mass direction form filters the policies by: its contract unit, its
    // personal-sum programs, how its sums are used, whether it is actual, and its identifier.
    public partial class Policy2
    {
        public static readonly Rules2.FieldDescriptor FLD_PERSON = new Rules2.FieldDescriptor("ContractSubjectUnit");
        public static readonly Rules2.FieldDescriptor FLD_SUM_PROGRAM = new Rules2.FieldDescriptor("PersonalSumPrograms");
        public static readonly Rules2.FieldDescriptor FLD_USING_SUM_TYPE = new Rules2.FieldDescriptor("UsingSumType");
        public static readonly Rules2.FieldDescriptor FLD_ACTIVE = new Rules2.FieldDescriptor("IsActual");
        public static readonly Rules2.FieldDescriptor FLD_ID = new Rules2.FieldDescriptor("PolicyID");

        public Identifiers.IdValue Id => (Identifiers.IdValue)Record.GetValue(FLD_ID.Name);
    }

    // A policy as the addresses form names it (a person of the insured): the insured's name and birth
    // date, SNILS, the relation to the insured, the address, and the contacts of the person, which the
    // model does not keep on a policy (its contacts are IDES.INSURED_CONTACT rows).
    public partial class Policy2
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey LastNameAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey(new __n311cf7ddb24ca552cab15fc6.AttributeKey("Insured"), new __n311cf7ddb24ca552cab15fc6.AttributeKey("LastName"));
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey FirstNameAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey(new __n311cf7ddb24ca552cab15fc6.AttributeKey("Insured"), new __n311cf7ddb24ca552cab15fc6.AttributeKey("FirstName"));
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey BirthDateAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey(new __n311cf7ddb24ca552cab15fc6.AttributeKey("Insured"), new __n311cf7ddb24ca552cab15fc6.AttributeKey("Birthday"));
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey SocialNumberAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("SNILS");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey RelationAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Relation");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey AddressAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("AddressReal");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey EmailAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Email");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey HomepageAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Homepage");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey PhoneAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Phone");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey FaxAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Fax");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey MobilePhoneAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("MobilePhone");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey ContactByPhoneAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContactByPhone");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey WorkPhoneAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("WorkPhone");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey WorkFaxAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("WorkFax");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey ContactByMailAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContactByMail");

        /// <summary>The person's address (the policy's actual address).</summary>
        public AddressModel.AddressEntity Address
        {
            get => (AddressModel.AddressEntity)VCLib.Entities.EntityGraph.Reference(this, AddressAttribute.Name);
            set => Record.GetValue(AddressAttribute.Name).Value = value;
        }

        public VCLib.Entities.DataValue Email => Record.GetValue(EmailAttribute.Name);
        public VCLib.Entities.DataValue Homepage => Record.GetValue(HomepageAttribute.Name);
        public VCLib.Entities.DataValue Phone => Record.GetValue(PhoneAttribute.Name);
        public VCLib.Entities.DataValue Fax => Record.GetValue(FaxAttribute.Name);
        public VCLib.Entities.DataValue MobilePhone => Record.GetValue(MobilePhoneAttribute.Name);
        public VCLib.Entities.DataValue ContactByPhone => Record.GetValue(ContactByPhoneAttribute.Name);
        public VCLib.Entities.DataValue WorkPhone => Record.GetValue(WorkPhoneAttribute.Name);
        public VCLib.Entities.DataValue WorkFax => Record.GetValue(WorkFaxAttribute.Name);
        public VCLib.Entities.DataValue ContactByMail => Record.GetValue(ContactByMailAttribute.Name);
    }
}

namespace Policies
{
    // A policy as the personal contract form names it (a person of the insured): its contract (the
    // contract unit it belongs to), its personal contracts and the session its new rows are made in.
    public partial class Policy2
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey ContractAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractSubjectUnit");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey PersonalContractsAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("PersonalContracts");

        /// <summary>The session (partition) the policy's new rows are made in.</summary>
        public Sessions.Partition Session => Partition ?? Sessions.Partition.Default;

        public Acts.EntityCollection PersonalContracts => (Acts.EntityCollection)Record.GetValue("PersonalContracts");
    }
}

// The policy (IDES.POLICY) as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm) lists, deletes and prints it: the key of its unit, its terms and the process that saves it.
namespace Policies
{
    public partial class Policy2
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Entity = new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractSubjectUnit");

        /// <summary>The terms of the policy: the model has none, so the collection is empty.</summary>
        public Acts.EntityCollection Terms => Definition.GetAttribute("Terms") == null ? null : (Acts.EntityCollection)Record.GetValue("Terms");

        /// <summary>The policy in the partition (itself: the store keeps one copy).</summary>
        public VCLib.Entities.EntityData Resolve(object partition) => this;
    }
}
