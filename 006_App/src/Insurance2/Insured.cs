namespace Insurance2
{
    // The attributes under which the insured search form binds and searches: the model's names where
    // it has them, the form's own names where it doesn't (those paths read nothing).
    public partial class Insured
    {
        public static readonly Columns.ColumnKey FullNameField = new Columns.ColumnKey("FIO");
        public static readonly Columns.ColumnKey BirthDateField = new Columns.ColumnKey("Birthday");
        public static readonly Columns.ColumnKey FamilyField = new Columns.ColumnKey("LastName");
        public static readonly Columns.ColumnKey NameField = new Columns.ColumnKey("FirstName");
        public static readonly Columns.ColumnKey PatronymicField = new Columns.ColumnKey("Patronymic");
        public static readonly Columns.ColumnKey PoliciesField = new Columns.ColumnKey("Policys");
        public static readonly Columns.ColumnKey PolicyField = new Columns.ColumnKey("Policy");
        public static readonly Columns.ColumnKey InsurerField = new Columns.ColumnKey("Insurer");
    }
}

namespace Insurance2
{
    // The attributes under which the policy lookup form (PolicyLookup.FindPolicyForm) reads an
    // insured person's policies, and the person's key as its value object.
    public partial class Insured
    {
        public static readonly Columns.ColumnKey PoliciesAttribute = new Columns.ColumnKey("Policys");
        public static readonly Columns.ColumnKey LastPolicyAttribute = new Columns.ColumnKey("cLastPolicy");

        public new Identifiers.IdValue Id => InsuredId;

        // The insured person's document and address as the policy details form
        // (PolicyRecords.PolicyDetailsForm) names them (the model holds no such attributes).
        public static readonly Columns.ColumnKey DocumentField = new Columns.ColumnKey("Document");
        public static readonly Columns.ColumnKey AddressField = new Columns.ColumnKey("Address");
    }
}

namespace Insurance2
{
    // The insured person as the mass direction form reads the patient of a direction: name and birth date.
    public partial class Insured
    {
        public static readonly Rules2.FieldDescriptor FLD_NAME = new Rules2.FieldDescriptor("FIO");
        public static readonly Rules2.FieldDescriptor FLD_BIRTH_DATE = new Rules2.FieldDescriptor("Birthday");
    }
}

namespace Insurance2
{
    // What the personal contract form reads of an insured person: his persons, the policies that
    // the model keeps for him (IDES.POLICY, back reference Insured).
    public partial class Insured
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey PersonsAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Policys");

        public Acts.EntityCollection Persons => (Acts.EntityCollection)Record.GetValue("Policys");
    }
}
