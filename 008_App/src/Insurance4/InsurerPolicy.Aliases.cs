// Values and references of InsurerPolicy under the names the IDES application service uses.
namespace Insurance4
{
    public partial class InsurerPolicy
    {
        /// <summary>The date the policy starts (DateBegin).</summary>
        public Dates.DateValue DATE_B => (Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DateBegin");
        public Dates.DateValue DATE_E => ValidThrough();
        public Quantities.TextValue FAM => LastName();
        public Quantities.TextValue IM => FirstName();
        public Quantities.TextValue OT => Patronymic();
        public Dates.DateValue BIRTHDAY => Birthday();
        public Quantities.TextValue SNILS => Snils();
        public Quantities.TextValue INN => Inn();
        public Quantities.TextValue DOC_S => DocumentSeries();
        public Quantities.TextValue DOC_N => DocumentNumber();
        public Dates.DateValue DOC_DATE_B => DocumentDateBegin();
        public Dates.DateValue DOC_DATE_E => DocumentDateEnd();
        public Quantities.TextValue ISSUER => DocumentIssueName();
        public Quantities.TextValue BIRTH_PLACE => BirthPlace();
        public ActCatalog.CodeValue SEX => Sex();
        public Quantities.TextValue OMS_POLICY => PolOms();
        public Quantities.TextValue KORPUS => Korp();
        public Quantities.TextValue CEH => Ceh();
        public Identifiers2.IdValue TAB => Tab();
        /// <summary>The number of the policy among the person's policies of one load (NZap).</summary>
        public Identifiers2.IdValue NOMER => NZap();
        public Quantities.TextValue COUNTRY => CountryText();
        public Quantities.TextValue REGION => RegionText();
        public Quantities.TextValue STREET_TYPE => StreetType();
        public ActCatalog.CodeValue DOC_T => DocumentType();
        public ActCatalog.CodeValue PUBLIC_OFFICIAL => PublicOfficial();

        public Insurance3.InsuredPolicyTran Transaction
        {
            get { return InsuredPolicyTran(); }
            set { SetInsuredPolicyTran(value); }
        }

        public Classifiers.CountryClassifier Citizenship
        {
            get { return NationalityOksm(); }
            set { SetNationalityOksm(value); }
        }
    }
}

// Keys and values of InsurerPolicy under the names the 009_IDES address components use.
namespace Insurance4
{
    public partial class InsurerPolicy
    {
        /// <summary>The loading transaction of the policy (IDES.INSURED_POLICY_TRAN).</summary>
        public static readonly AttributeKey TransactionKey = new AttributeKey("InsuredPolicyTran");
        /// <summary>The FIAS address object of the insured's address (AddrObjectGUID).</summary>
        public static readonly VCLib.Entities.AttributePath FiasGuidKey = new VCLib.Entities.AttributePath(new AttributeKey("AddrObjectGUID"));
        /// <summary>The insured's address (IDES.ADDRESS).</summary>
        public static readonly AttributeKey AddressKey = new AttributeKey("AddressLegal");

        public IDES.Entities.GuidCell FiasGuid => new IDES.Entities.GuidCell(Record.GetValue("AddrObjectGUID"));

        public AddressModel.AddressEntity Address => (AddressModel.AddressEntity)((VCLib.Entities.ReferenceValue)Record.GetValue("AddressLegal")).Entity;
    }
}
