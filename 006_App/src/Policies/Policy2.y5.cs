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
