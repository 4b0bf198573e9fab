namespace Lpu
{
    /// <summary>
    /// A microgenerated Data Source class which represents INDIVIDUAL_ACT_LPU database view
    /// </summary>
    [System.Serializable()]
    public class IndividualActLpu : Persistence.PersistentObject
    {
        /// <summary>
        /// A parameterless constructor for the class IndividualActLpu creates 'empty instance', does not bind attributes etc.
        /// </summary>
        public IndividualActLpu() : base("IDES.INDIVIDUAL_ACT_LPU") {}
        /// <summary>
        /// A constructor for a derived data table, usually does not get called explicitly.
        /// </summary>
        protected IndividualActLpu(string DataName) : base(DataName) {}
        /// <summary>
        /// A primary constructor for the class IndividualActLpu, used internally by the engine, to redistribute the context and the primary key.
        /// </summary>
        protected IndividualActLpu(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// A constructor for the class IndividualActLpu used by the deserialization engine.
        /// </summary>
        protected IndividualActLpu(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

                /// <summary>
        /// Create a canonical select for the table IndividualActLpu used internally by the data source
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object primaryKey)
        {
            // The definition, partition and primary key given by the engine are passed through
            // unchanged to build the canonical select for this record.
            return Core.Holders.IndividualActLpuSelectBuilder.Build(definition, partition, primaryKey);
        }

        /// <summary>
        /// Create a null-padding select for the table IndividualActLpu used internally by the data source
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The null-padding select uses only this object's identity, unlike the canonical
            // select, which also takes the definition, partition and key.
            return Core.Holders.IndividualActLpuNullSelectBuilder.Build(Core.Holders.Context.GetIdentity(this));
        }

        /// <summary>
        /// Strongly typed accessor of the property IndividualActLpuID of the class IndividualActLpu returns a value of type IdValue
        /// </summary>
        public Identifiers.IdValue GetIndividualActLpuID()
        {
            // The identifier column is cast to IdValue; it holds the value that identifies this
            // link row.
            return (Identifiers.IdValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IndividualActLpuID");
        }

        /// <summary>
        /// Strongly typed accessor of the property InsuranceCompany of the class IndividualActLpu returns a model InsuranceCompany record this object refers to
        /// </summary>
        public Insurance6.InsuranceCompany GetInsuranceCompany()
        {
            // The column value is converted to a record and then cast, so an InsuranceCompany is
            // returned only when the stored reference resolves to one.
            return (Insurance6.InsuranceCompany)Core.Holders.Converter.ToRecord(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InsuranceCompany"));
        }

        /// <summary>
        /// Accessor of the property InsuranceCompany of the class IndividualActLpu sets the model record this object refers to
        /// </summary>
        public void SetInsuranceCompany(Insurance6.InsuranceCompany value)
        {
            // The setter writes through the same column holder the getter reads, so reading right
            // after setting goes through that holder.
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InsuranceCompany"), value);
        }

        /// <summary>
        /// Strongly typed accessor of the property LpuContract of the class IndividualActLpu returns a model LpuContract record this object refers to
        /// </summary>
        public Lpu.Contracts.LpuContract GetLpuContract()
        {
            // The column value is converted to a record and cast to LpuContract; a record of
            // another type makes the cast fail.
            return (Lpu.Contracts.LpuContract)Core.Holders.Converter.ToRecord(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LpuContract"));
        }

        /// <summary>
        /// Accessor of the property LpuContract of the class IndividualActLpu sets the model record this object refers to
        /// </summary>
        public void SetLpuContract(Lpu.Contracts.LpuContract value)
        {
            // The setter goes through the same column holder that GetLpuContract reads from.
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LpuContract"), value);
        }

        private static string individualActLpuIdKey;
        private static string insuranceCompanyKey;
        private static string lpuContractKey;
        /// <summary>
        /// The static constructor resolves the three column keys once, before the first use of the
        /// type; the names must match those used by the accessors.
        /// </summary>
        static IndividualActLpu()
        {
            individualActLpuIdKey = Core.Holders.ColumnKeyProvider.GetColumn("IndividualActLpuID");
            insuranceCompanyKey = Core.Holders.ColumnKeyProvider.GetColumn("InsuranceCompany");
            lpuContractKey = Core.Holders.ColumnKeyProvider.GetColumn("LpuContract");
        }
    }
}

namespace Insurance6
{
    /// <summary>
    /// A microgenerated Data Source class which represents INSURANCE_COMPANY database view
    /// </summary>
    [System.Serializable()]
    public partial class InsuranceCompany : Persistence.PersistentObject
    {
        /// <summary>
        /// A parameterless constructor for the class InsuranceCompany creates 'empty instance', does not bind attributes etc.
        /// </summary>
        public InsuranceCompany() : base("IDES.INSURANCE_COMPANY") {}
        /// <summary>
        /// A constructor for a derived data table, usually does not get called explicitly.
        /// </summary>
        protected InsuranceCompany(string DataName) : base(DataName) {}
        /// <summary>
        /// A primary constructor for the class InsuranceCompany, used internally by the engine, to redistribute the context and the primary key.
        /// </summary>
        protected InsuranceCompany(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// A constructor for the class InsuranceCompany used by the deserialization engine.
        /// </summary>
        protected InsuranceCompany(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

                /// <summary>
        /// Create a canonical select for the table InsuranceCompany used internally by the data source
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object primaryKey)
        {
            // The canonical select takes the definition, partition and primary key handed in by
            // the engine, so the row loaded depends on all three.
            return Core.Holders.InsuranceCompanySelectBuilder.Build(definition, partition, primaryKey);
        }

        /// <summary>
        /// Create a null-padding select for the table InsuranceCompany used internally by the data source
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The null-padding select is built from this instance's identity alone and does not
            // take the definition, partition or primary key used by the canonical select.
            return Core.Holders.InsuranceCompanyNullSelectBuilder.Build(Core.Holders.Context.GetIdentity(this));
        }

        /// <summary>
        /// Strongly typed accessor of the property InsuranceCompanyID of the class InsuranceCompany returns a value of type IdValue
        /// </summary>
        public Identifiers.IdValue GetInsuranceCompanyID()
        {
            // The identifier column is cast to IdValue; it holds the value that identifies this
            // insurer.
            return (Identifiers.IdValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InsuranceCompanyID");
        }

        /// <summary>
        /// Strongly typed accessor of the property Code of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetCode()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Code");
        }

        /// <summary>
        /// Strongly typed accessor of the property Name of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetName()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Name");
        }

        /// <summary>
        /// Strongly typed accessor of the property FullName of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetFullName()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "FullName");
        }

        /// <summary>
        /// Strongly typed accessor of the property Address of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetAddress()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Address");
        }

        /// <summary>
        /// Strongly typed accessor of the property Phone of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetPhone()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Phone");
        }

        /// <summary>
        /// Strongly typed accessor of the property ChiefName of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetChiefName()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChiefName");
        }

        /// <summary>
        /// Strongly typed accessor of the property ChiefLastName of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetChiefLastName()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChiefLastName");
        }

        /// <summary>
        /// Strongly typed accessor of the property ChiefPatronomyc of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetChiefPatronomyc()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChiefPatronomyc");
        }


        /// <summary>
        /// Strongly typed accessor of the property Expert of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetExpert()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Expert");
        }

        /// <summary>
        /// Strongly typed accessor of the property INN of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetINN()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "INN");
        }

        /// <summary>
        /// Strongly typed accessor of the property KPP of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetKPP()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "KPP");
        }

        /// <summary>
        /// Strongly typed accessor of the property OGRN of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetOGRN()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "OGRN");
        }

        /// <summary>
        /// Strongly typed accessor of the property SettlementAccount of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetSettlementAccount()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SettlementAccount");
        }

        /// <summary>
        /// Strongly typed accessor of the property ReconciliationAccount of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetReconciliationAccount()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ReconciliationAccount");
        }

        /// <summary>
        /// Strongly typed accessor of the property BIK of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetBIK()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "BIK");
        }

        /// <summary>
        /// Strongly typed accessor of the property OKPO of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetOKPO()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "OKPO");
        }

        /// <summary>
        /// Strongly typed accessor of the property OKONH of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetOKONH()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "OKONH");
        }

        /// <summary>
        /// Strongly typed accessor of the property BankName of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetBankName()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "BankName");
        }

        /// <summary>
        /// Strongly typed accessor of the property ChiefPosition of the class InsuranceCompany returns a value of type TextValue
        /// </summary>
        public Quantities.TextValue GetChiefPosition()
        {
            return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChiefPosition");
        }

        /// <summary>
        /// Strongly typed accessor of the property MainInsuranceCompany of the class InsuranceCompany returns a model MainInsuranceCompany record this object refers to
        /// </summary>
        public InsuranceCompanies.MainInsuranceCompany GetMainInsuranceCompany()
        {
            // The stored column value is turned into the referenced MainInsuranceCompany record by
            // the converter before the cast; the cast fails if the converter returns a record of
            // another type.
            return (InsuranceCompanies.MainInsuranceCompany)Core.Holders.Converter.ToRecord(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MainInsuranceCompany"));
        }

        /// <summary>
        /// Accessor of the property MainInsuranceCompany of the class InsuranceCompany sets the model record this object refers to
        /// </summary>
        public void SetMainInsuranceCompany(InsuranceCompanies.MainInsuranceCompany value)
        {
            // The new record is written into the column value object that the getter reads, so a
            // later GetMainInsuranceCompany goes through the same column holder.
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MainInsuranceCompany"), value);
        }

        /// <summary>
        /// Strongly typed accessor of the property Userss of the class InsuranceCompany returns the related collection
        /// </summary>
        public Acts.RecordCollection GetUsers()
        {
            // The public method is named GetUsers, but the column it reads is "Userss", the same
            // name the static key uses.
            return (Acts.RecordCollection)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Userss");
        }

        /// <summary>
        /// Strongly typed accessor of the property Workers of the class InsuranceCompany returns the related collection
        /// </summary>
        public Acts.RecordCollection GetWorkers()
        {
            return (Acts.RecordCollection)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Workers");
        }

        /// <summary>
        /// Strongly typed accessor of the property IndividualActLpus of the class InsuranceCompany returns the related collection
        /// </summary>
        public Acts.RecordCollection GetIndividualActLpus()
        {
            // The collection is read from the "IndividualActLpus" column, the name also registered
            // for individualActLpusKey.
            return (Acts.RecordCollection)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IndividualActLpus");
        }

        /// <summary>
        /// Only Code is checked here; every other column of the insurer, including the name, tax
        /// and bank details, may stay empty without this method adding an error.
        /// </summary>
        protected override ValidationResults.ValidationResult Validate(Validation.ValidationContext context)
        {
            // Base validation runs first and its result is the one returned, so errors found by
            // the base rules and the missing-code error are reported together in one result.
            ValidationResults.ValidationResult result = Core.Holders.BaseValidator.Validate(this, context);
            // The record counts as having no code when the value is null or its text form is null
            // or empty; either case adds the "Обязательное поле" error under the Code column key,
            // so saving is refused until a code is given.
            if (Core.Holders.NullCheck.IsNull(Core.Holders.InsuranceCompanyReader.GetCode(this)) || string.IsNullOrEmpty(Core.Holders.TextConverter.ToText(Core.Holders.InsuranceCompanyReader.GetCode(this)))) {
                // The error is attached to codeKey, so the message is tied to the Code field
                // rather than to the record as a whole; codeKey must already be set by the static
                // constructor.
                Core.Holders.ValidationErrors.Add(result, this, codeKey, "Обязательное поле");
            }
            return result;
        }

        /// <summary>
        /// These column keys are resolved once per type in the static constructor below, before any
        /// instance exists, and every instance then shares them.
        /// </summary>
        private static string insuranceCompanyIdKey;
        private static string codeKey;
        private static string nameKey;
        private static string fullNameKey;
        private static string addressKey;
        private static string phoneKey;
        private static string chiefNameKey;
        private static string chiefLastNameKey;
        private static string chiefPatronomycKey;
        private static string chiefShortNameKey;
        private static string expertKey;
        private static string innKey;
        private static string kppKey;
        private static string ogrnKey;
        private static string settlementAccountKey;
        private static string reconciliationAccountKey;
        private static string bikKey;
        private static string okpoKey;
        private static string okonhKey;
        private static string bankNameKey;
        private static string chiefPositionKey;
        private static string mainInsuranceCompanyKey;
        private static string userssKey;
        private static string workersKey;
        private static string individualActLpusKey;
        /// <summary>
        /// Each key is looked up by the exact column name used by the accessors, so renaming a
        /// column means changing the string here and in the matching accessor together, or the two
        /// will point at different columns.
        /// </summary>
        static InsuranceCompany()
        {
            insuranceCompanyIdKey = Core.Holders.ColumnKeyProvider.GetColumn("InsuranceCompanyID");
            codeKey = Core.Holders.ColumnKeyProvider.GetColumn("Code");
            nameKey = Core.Holders.ColumnKeyProvider.GetColumn("Name");
            fullNameKey = Core.Holders.ColumnKeyProvider.GetColumn("FullName");
            addressKey = Core.Holders.ColumnKeyProvider.GetColumn("Address");
            phoneKey = Core.Holders.ColumnKeyProvider.GetColumn("Phone");
            chiefNameKey = Core.Holders.ColumnKeyProvider.GetColumn("ChiefName");
            chiefLastNameKey = Core.Holders.ColumnKeyProvider.GetColumn("ChiefLastName");
            chiefPatronomycKey = Core.Holders.ColumnKeyProvider.GetColumn("ChiefPatronomyc");
            // ChiefShortName has a key but no accessor in this class, so it can only be reached
            // through the key.
            chiefShortNameKey = Core.Holders.ColumnKeyProvider.GetColumn("ChiefShortName");
            expertKey = Core.Holders.ColumnKeyProvider.GetColumn("Expert");
            innKey = Core.Holders.ColumnKeyProvider.GetColumn("INN");
            kppKey = Core.Holders.ColumnKeyProvider.GetColumn("KPP");
            ogrnKey = Core.Holders.ColumnKeyProvider.GetColumn("OGRN");
            settlementAccountKey = Core.Holders.ColumnKeyProvider.GetColumn("SettlementAccount");
            reconciliationAccountKey = Core.Holders.ColumnKeyProvider.GetColumn("ReconciliationAccount");
            bikKey = Core.Holders.ColumnKeyProvider.GetColumn("BIK");
            okpoKey = Core.Holders.ColumnKeyProvider.GetColumn("OKPO");
            okonhKey = Core.Holders.ColumnKeyProvider.GetColumn("OKONH");
            bankNameKey = Core.Holders.ColumnKeyProvider.GetColumn("BankName");
            chiefPositionKey = Core.Holders.ColumnKeyProvider.GetColumn("ChiefPosition");
            mainInsuranceCompanyKey = Core.Holders.ColumnKeyProvider.GetColumn("MainInsuranceCompany");
            // The related-users column is named "Userss" with a doubled s, and GetUsers reads it
            // under that spelling; the two must keep matching.
            userssKey = Core.Holders.ColumnKeyProvider.GetColumn("Userss");
            workersKey = Core.Holders.ColumnKeyProvider.GetColumn("Workers");
            individualActLpusKey = Core.Holders.ColumnKeyProvider.GetColumn("IndividualActLpus");
        }
    }
}
