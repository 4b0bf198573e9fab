/*
 * Exposes a persisted policy of entity type "RENVIFEN.POLICY". Typed getters and setters read and
 * write named columns of the record behind the object. Static Find and Load create or fetch
 * instances, either through the default factories or inside a given partition, and
 * InitializeDefaults seeds new objects with nested address and exception objects, zero codes, a
 * false flag and today's date. Framework hooks choose the attributes each request type needs,
 * derive a display colour, fill the computed Document and SchetSluchs fields and validate nested
 * objects and the document number. Internal static helpers resolve a date, find the first program
 * link starting on or before it and turn that link into a code, while the static constructor
 * prepares the column keys the hooks and helpers pass to the framework.
 */
using System;
using System.Runtime.Serialization;
using Core.Holders;

namespace Policies
{
    /// <summary>
    /// Сущность Полис
    /// </summary>
    [Serializable]
    public partial class Policy2 : Persistence.PersistentObject
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public Policy2() : base("RENVIFEN.POLICY") { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя типа</param>
        protected Policy2(string DataName) : base(DataName) { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Раздел данных</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected Policy2(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор, поддерживает сериализацию
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected Policy2(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Called by the base persistent object when it needs a query for a definition, partition
        /// and key; building it is handed off entirely to PolicyQueries.Create.
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
        {
            // The definition, partition and key are passed through unchanged, so any filtering or
            // key handling happens inside PolicyQueries.
            return PolicyQueries.Create(definition, partition, key);
        }

        /// <summary>
        /// Builds the query that identifies this particular object, from the identity the context
        /// holds for it.
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // Context.GetIdentity(this) supplies the identity value, so the result depends on what
            // the context currently has stored for this instance.
            return PolicyIdentityQueries.Create(Context.GetIdentity(this));
        }

        public Identifiers.IdValue GetPolicyId()
        {
            // Scalar getters all follow this pattern: take the record behind this object, fetch
            // the holder stored under the column name and cast it to the value type. The holder
            // itself is returned, so an empty column comes back as a holder the caller must test
            // with NullChecks.IsNull, not as null.
            return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyID");
        }

        public Quantities.TextValue GetNumber()
        {
            return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Number");
        }

        public Dates.DateValue GetValidThrough()
        {
            return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ValidThrough");
        }

        public Dates.DateValue GetIssueDate()
        {
            return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IssueDate");
        }

        public Quantities.TextValue GetSnils()
        {
            return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SNILS");
        }

        public Quantities.TextValue GetDocumentSeries()
        {
            return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DocumentSeries");
        }

        public Quantities.TextValue GetDocumentNumber()
        {
            return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DocumentNumber");
        }

        public Dates.DateValue GetDocumentDateBegin()
        {
            return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DocumentDateBegin");
        }

        public Dates.DateValue GetDocumentDateEnd()
        {
            return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DocumentDateEnd");
        }

        public Quantities.TextValue GetDocumentIssueName()
        {
            return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DocumentIssueName");
        }

        public Quantities.TextValue GetBirthPlace()
        {
            // The column name read here is "BirsdayPlace", the same string the static constructor
            // uses for BirthPlaceColumn, so the two must be kept identical if either changes.
            return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "BirsdayPlace");
        }

        public Quantities.TextValue GetPolicyOms()
        {
            return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolOms");
        }

        public Quantities.TextValue GetCorpus()
        {
            // Reads the column "KORP"; the getter name differs from the column name, which is the
            // one that must match the record.
            return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "KORP");
        }

        public Dates.DateValue GetEmploymentDate()
        {
            return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EmploymentDate");
        }

        public Quantities.TextValue GetCeh()
        {
            return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CEH");
        }

        public Identifiers2.IdValue GetTab()
        {
            // This getter casts to Identifiers2.IdValue, while GetPolicyId uses
            // Identifiers.IdValue, so callers get two different identifier types.
            return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Tab");
        }

        public Flags.BoolValue GetDocumentFromExpiredList()
        {
            return (Flags.BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DocumentFromExpiredList");
        }

        public Quantities.TextValue GetDocSn()
        {
            return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DocSN");
        }

        public ActCatalog.CodeValue GetDocumentType()
        {
            return (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DocumentType");
        }

        public ActCatalog.CodeValue GetSex()
        {
            return (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Sex");
        }

        public ActCatalog.CodeValue GetEmploymentType()
        {
            // Reads the column "VidRab", the same name the static constructor uses for
            // EmploymentTypeColumn.
            return (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "VidRab");
        }

        public ActCatalog.CodeValue GetUsingSumType()
        {
            return (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "UsingSumType");
        }

        public ActCatalog.CodeValue GetPublicOfficial()
        {
            return (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PublicOfficial");
        }

        public ActCatalog.CodeValue GetImportFlags()
        {
            return (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ImportFlags");
        }

        /// <summary>
        /// Адрес регистрации
        /// </summary>
        public AddressModel.AddressEntity GetAddressLegal()
        {
            // Reference getters differ from the scalar ones: the column holder is passed through
            // Converter.GetValue, and the unwrapped object is cast to the entity type, so null can
            // come back here and callers test with != null, as Validate does.
            return (AddressModel.AddressEntity)Converter.GetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AddressLegal"));
        }

        public void SetAddressLegal(AddressModel.AddressEntity value)
        {
            // Setters do not replace the column holder; ValueWriter writes the value into the
            // existing holder fetched for the column, so the record keeps the same holder
            // instance.
            ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AddressLegal"), value);
        }

        /// <summary>
        /// Адрес проживания
        /// </summary>
        public AddressModel.AddressEntity GetAddressReal()
        {
            return (AddressModel.AddressEntity)Converter.GetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AddressReal"));
        }

        public void SetAddressReal(AddressModel.AddressEntity value)
        {
            ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AddressReal"), value);
        }

        public Insurance5.UserRecord GetUsers()
        {
            // Reads the column "Users" and casts it to Insurance5.UserRecord, unwrapped through
            // Converter like the other references.
            return (Insurance5.UserRecord)Converter.GetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"));
        }

        public void SetUsers(Insurance5.UserRecord value)
        {
            ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
        }

        public Insurance2.Insured GetInsured()
        {
            return (Insurance2.Insured)Converter.GetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Insured"));
        }

        public void SetInsured(Insurance2.Insured value)
        {
            ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Insured"), value);
        }

        public App.Policies.PolicyCategory GetPolicyCategory()
        {
            return (App.Policies.PolicyCategory)Converter.GetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyCategory"));
        }

        public void SetPolicyCategory(App.Policies.PolicyCategory value)
        {
            ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyCategory"), value);
        }

        public App.ContractSubjects.ContractSubjectUnit GetContractSubjectUnit()
        {
            // CreateReport filters on a path that starts at this column, so its stored unit
            // determines whether the policy matches the user's company filter.
            return (App.ContractSubjects.ContractSubjectUnit)Converter.GetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnit"));
        }

        public void SetContractSubjectUnit(App.ContractSubjects.ContractSubjectUnit value)
        {
            ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnit"), value);
        }

        public Exceptions.ExceptionRecord GetException()
        {
            return (Exceptions.ExceptionRecord)Converter.GetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception"));
        }

        public void SetException(Exceptions.ExceptionRecord value)
        {
            ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception"), value);
        }

        public Contractors2.Contractor GetContractor()
        {
            return (Contractors2.Contractor)Converter.GetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Contractor"));
        }

        public void SetContractor(Contractors2.Contractor value)
        {
            ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Contractor"), value);
        }

        public Classifiers.CountryClassifier GetNationalityOksm()
        {
            // Reads the column "NationalityOKSM"; the value is unwrapped as a
            // Classifiers.CountryClassifier object, not as a code.
            return (Classifiers.CountryClassifier)Converter.GetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "NationalityOKSM"));
        }

        public void SetNationalityOksm(Classifiers.CountryClassifier value)
        {
            ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "NationalityOKSM"), value);
        }

        /// <summary>
        /// Прохождение базового обследования
        /// </summary>
        public App.Examinations.BaselineExamination GetBaselineExamination()
        {
            return (App.Examinations.BaselineExamination)Converter.GetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "BaselineExamination"));
        }

        public void SetBaselineExamination(App.Examinations.BaselineExamination value)
        {
            ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "BaselineExamination"), value);
        }

        public Acts.RecordCollection GetContacts()
        {
            // Collection getters cast the holder straight to Acts.RecordCollection without
            // Converter, so callers iterate the live collection stored on the record.
            return (Acts.RecordCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Contacts");
        }

        public Acts.RecordCollection GetBillingRecords()
        {
            // Reads the column "SchetZaps". ComputeFieldValue walks these records to collect their
            // cases into the SchetSluchs field.
            return (Acts.RecordCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetZaps");
        }

        public Acts.RecordCollection GetPolicyLinkContractPrograms()
        {
            return (Acts.RecordCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyLinkContractPrograms");
        }

        public Acts.RecordCollection GetDirections()
        {
            return (Acts.RecordCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Directions");
        }

        public Acts.RecordCollection GetPersonalSumPrograms()
        {
            // FindLinkForDate sorts this collection and then walks it to pick a program link, so
            // its order can change after that helper runs.
            return (Acts.RecordCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PersonalSumPrograms");
        }

        public Acts.RecordCollection GetPersonalContracts()
        {
            return (Acts.RecordCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PersonalContracts");
        }

        public Acts.RecordCollection GetInsurerPolicies()
        {
            // Reads the column "InsurerPolicys", the same spelling the static constructor uses for
            // InsurerPoliciesColumn.
            return (Acts.RecordCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsurerPolicys");
        }

        /// <summary>
        /// Метод возвращает новый объект сущности ПОЛИС
        /// </summary>
        /// <param name="initialize">Признак, передаваемый при создании объекта</param>
        /// <param name="partition">Раздел данных, в котором нужно создать объект</param>
        /// <returns>Объект сущности ПОЛИС</returns>
        public static Policy2 Find(bool initialize = true, Sessions.Partition partition = null)
        {
            // Despite its name, Find creates a new object and does not look one up. Without a
            // partition, the default ObjectFactory is used.
            if (partition == null)
            {
                return (Policy2)ObjectFactory.CreateObject("RENVIFEN.POLICY", initialize);
            }
            // With a partition, the object is created inside it through ContextFactory. The
            // initialize flag is passed on in both cases.
            return (Policy2)ContextFactory.CreateObject(partition, "RENVIFEN.POLICY", initialize);
        }

        /// <summary>
        /// Метод возвращает объект сущности ПОЛИС
        /// </summary>
        /// <param name="key">Первичный ключ объекта сущности ПОЛИС</param>
        /// <param name="partition">Раздел данных, в котором нужно получить объект</param>
        /// <returns>Объект сущности ПОЛИС</returns>
        public static Policy2 Load(object key, Sessions.Partition partition = null)
        {
            // Load fetches an existing object by primary key. Without a partition, it goes through
            // SessionFactory.
            if (partition == null)
            {
                return (Policy2)SessionFactory.LoadObject("RENVIFEN.POLICY", key);
            }
            // With a partition, the key is resolved inside that partition through
            // ContextSessionFactory.
            return (Policy2)ContextSessionFactory.LoadObject(partition, "RENVIFEN.POLICY", key);
        }

        /// <summary>
        /// Инициализация свойств объекта
        /// </summary>
        protected override void InitializeDefaults()
        {
            // The base defaults run first, so the assignments below override anything the base
            // sets for the same columns.
            base.InitializeDefaults();
            // The legal address is created in the same partition as this policy and initialized
            // (flag true), so a new policy always has a non-null AddressLegal. AddressReal is left
            // unset.
            SetAddressLegal((AddressModel.AddressEntity)ContextFactory.CreateObject(PartitionAccessor.GetPartition(this), "RENVIFEN.ADDRESS", true));
            // An exception object of type "RENVIFEN.EXCEPTION" is created in the same partition
            // and attached in the same way.
            SetException((Exceptions.ExceptionRecord)ContextFactory.CreateObject(PartitionAccessor.GetPartition(this), "RENVIFEN.EXCEPTION", true));
            // Document type starts at code 0. Validate only demands a document number when the
            // type is non-zero, so a fresh policy passes that check.
            CodeWriter.SetValue(GetDocumentType(), 0);
            // DateTime.Now.Date keeps only the date part, so the default date column gets today's
            // date with a zero time.
            DateWriter.SetValue(PolicyDates.GetDefaultDate(this), DateTime.Now.Date);
            CodeWriter.SetValue(GetUsingSumType(), 0);
            // The code column reached through ColumnHolder.GetDefaultCode is zeroed, alongside
            // UsingSumType on the line above.
            CodeWriter.SetValue(ColumnHolder.GetDefaultCode(this), 0);
            // The expired-list flag starts false rather than empty.
            FlagWriter.SetValue(GetDocumentFromExpiredList(), false);
        }

        /// <summary>
        /// Возвращает список обязательных атрибутов для указанного запроса.
        /// </summary>
        /// <param name="request">Запрос атрибутов.</param>
        /// <returns>Список атрибутов.</returns>
        public override AttributeSet GetRequiredAttributes(AttributeRequest request)
        {
            // Starts from the base attribute set and adds to it according to the runtime type of
            // the request; the first matching branch wins.
            AttributeSet attributes = base.GetRequiredAttributes(request);
            // For validation, nested attribute sets are attached to the baseline examination, both
            // addresses and the program links, so the validated object has their fields loaded
            // too.
            if (request is ValidationContext)
            {
                AttributeLinks.Attach(AttributeLookup.Find(attributes, BaselineExaminationColumn), NestedAttributes.Get("RENVIFEN.BASELINE_EXAMINATION", request));
                AttributeLinks.Attach(AttributeLookup.Find(attributes, AddressLegalColumn), NestedAttributes.Get("RENVIFEN.ADDRESS", request));
                AttributeLinks.Attach(AttributeLookup.Find(attributes, AddressRealColumn), NestedAttributes.Get("RENVIFEN.ADDRESS", request));
                AttributeLinks.Attach(AttributeLookup.Find(attributes, PolicyLinkContractProgramsColumn), NestedAttributes.Get("RENVIFEN.POLICY_LINK_CONTRACT_PROGRAM", request));
                // Both address columns are also added as attributes in their own right after the
                // nested sets are attached.
                AttributeSets.Add(attributes, AddressLegalColumn);
                AttributeSets.Add(attributes, AddressRealColumn);
            }
            else if (request is ListRequest)
            {
                // List requests get a two-step path, program links to their ContractProgram
                // column, plus ValidThrough, which GetCustomAttribute needs for the expiry colour.
                attributes.Add(ColumnPaths.Create(new ColumnKey[] { PolicyLinkContractProgramsColumn, PolicyLinks.PolicyLinkContractProgram.ContractProgramColumn }));
                AttributeSets.Add(attributes, ValidThroughColumn);
            }
            else if (request is ReportRequest)
            {
                // Report requests get the sum type and the program link collection.
                AttributeSets.Add(attributes, UsingSumTypeColumn);
                AttributeSets.Add(attributes, PolicyLinkContractProgramsColumn);
            }
            // UsingSumType is added whatever the request type, including when no branch above
            // matched.
            AttributeSets.Add(attributes, UsingSumTypeColumn);
            return attributes;
        }

        /// <summary>
        /// Возвращает значение стиля отображения объекта.
        /// </summary>
        /// <param name="name">Имя стиля.</param>
        /// <param name="state">Состояние.</param>
        public override string GetCustomAttribute(string name, string state)
        {
            // Only the "COLOR_TYPE" style is computed here. Every other name, and COLOR_TYPE when
            // neither rule fires, falls through to the base implementation.
            if (name == "COLOR_TYPE")
            {
                // Expiry is checked first and wins. For example, if ValidThrough was yesterday and
                // a program link has amount 500, the result is "BGRED", not "BGEXTPRD". An empty
                // ValidThrough skips this check.
                if (!NullChecks.IsNull(GetValidThrough()))
                {
                    // The comparison uses today's date with no time, so a policy valid through
                    // today is not yet red.
                    if (DateConverter.ToDateTime(GetValidThrough()) < DateTime.Now.Date)
                    {
                        return "BGRED";
                    }
                }
                // Every program link is scanned, and the first one with an amount above zero
                // returns "BGEXTPRD". Zero or negative amounts never trigger it.
                foreach (Collections2.QueryResult item in GetPolicyLinkContractPrograms())
                {
                    if (Values.ToDecimal(PolicyLinkAccessors.GetAmount((PolicyLinks.PolicyLinkContractProgram)item)) > decimal.Zero)
                    {
                        return "BGEXTPRD";
                    }
                }
            }
            return base.GetCustomAttribute(name, state);
        }

        /// <summary>
        /// Метод позволяет доопределить значения полей документа.
        /// </summary>
        /// <param name="field">Дескриптор поля.</param>
        /// <param name="args">Параметры заполнения.</param>
        protected override void ComputeFieldValue(Rules2.FieldDescriptor field, Visits.ContextArgs args)
        {
            // The field's name decides which computed field is filled: "Document" and
            // "SchetSluchs" are built here, and any other name goes to the base class.
            string name = Reader.ReadString(Names.GetName(field));
            if (name == "Document")
            {
                // Series, number and issuer are formatted into one Russian label. The issuer comes
                // from DocumentAccessors.GetIssuedBy, not from GetDocumentIssueName.
                ValueWriter.SetValue(field, Core.Holders.Formatter.Format("Серия: {0} Номер: {1} Выдан: {2}", TextConverter.ToText(GetDocumentSeries()), TextConverter.ToText(GetDocumentNumber()), TextConverter.ToText(DocumentAccessors.GetIssuedBy(this))));
            }
            else if (name == "SchetSluchs")
            {
                // The target collection is the one the field already holds, unwrapped through
                // Converter; cases are appended to it rather than to a new collection.
                Acts.RecordCollection cases = (Acts.RecordCollection)Converter.GetValue(field);
                // Cases are appended in billing-record order, and within each record in the order
                // that record returns them.
                foreach (Collections2.QueryResult record in GetBillingRecords())
                {
                    foreach (Collections2.QueryResult item in BillingRecordAccessors.GetCases((BillingRecord)record))
                    {
                        Adders.Add(cases, (App.Billing.Claims.BillingCase)item);
                    }
                }
            }
            else
            {
                base.ComputeFieldValue(field, args);
            }
        }

        /// <summary>
        /// Коллекция правил валидации для объекта.
        /// </summary>
        /// <param name="context">Контекст валидации.</param>
        /// <returns>Правила валидации.</returns>
        protected override ValidationResult Validate(ValidationContext context)
        {
            // The base result is kept, and nested results and own errors are merged into it, so
            // nothing the base reports is lost.
            ValidationResult result = base.Validate(context);
            // The baseline examination is validated only when the state check on its column passes
            // and the object exists.
            if (Core.Holders.Conditions.Check(RecordColumns.GetState(Accessor.GetRecord(this), BaselineExaminationColumn)) && GetBaselineExamination() != null)
            {
                Core.Holders.ValidationResults.Merge(result, NestedValidation.Validate(GetBaselineExamination(), context));
            }
            // An address is validated only when present and reported as filled by
            // AddressChecks.IsFilled with true, so an empty default address created in
            // InitializeDefaults does not raise nested errors.
            if (GetAddressLegal() != null && AddressChecks.IsFilled(GetAddressLegal(), true))
            {
                Core.Holders.ValidationResults.Merge(result, NestedValidation.Validate(GetAddressLegal(), context));
            }
            if (GetAddressReal() != null && AddressChecks.IsFilled(GetAddressReal(), true))
            {
                Core.Holders.ValidationResults.Merge(result, NestedValidation.Validate(GetAddressReal(), context));
            }
            // The document number is required only when a document type is set and its code is not
            // 0. For example, type 0 needs no number, while a type of 14 with an empty number adds
            // "Обязательное поле." on DocumentNumberColumn.
            if (!NullChecks.IsNull(GetDocumentType()) && Numbers.ToInt32(GetDocumentType()) != 0 && NullChecks.IsNull(GetDocumentNumber()))
            {
                ValidationErrors.Add(result, this, DocumentNumberColumn, "Обязательное поле.");
            }
            return result;
        }

        /// <summary>
        /// Возвращает привязку полиса к программе страхования, действующую на указанную дату.
        /// </summary>
        /// <param name="policy">Полис.</param>
        /// <param name="program">Программа страхования.</param>
        /// <param name="dateValue">Значение даты.</param>
        /// <param name="date">Дата, используемая при пустом значении даты.</param>
        internal static PolicyLinks.PolicyLinkContractProgram FindOrCreate(Policy2 policy, Insurance.ContractPrograms.ContractProgram program, Dates.DateValue dateValue, DateTime? date = null)
        {
            // Only looks up an existing link and creates nothing. The date comes from dateValue
            // when it has a value, otherwise from date; with neither, the result is null before
            // the policy is read.
            DateTime? actualDate = ResolveDate(dateValue, date);
            if (!actualDate.HasValue)
            {
                return null;
            }
            return FindLinkForDate(policy, program, actualDate.Value);
        }

        /// <summary>
        /// Returns null for a null policy or when no entry matches.
        /// </summary>
        private static PolicyLinks.PolicyLinkContractProgram FindLinkForDate(Policy2 policy, Insurance.ContractPrograms.ContractProgram program, DateTime date)
        {
            if (policy != null)
            {
                // The policy's personal sum programs are sorted by the begin date of each entry's
                // program link, with direction flag true. The loop below fetches the collection
                // again and walks it in that order, so the first match depends on that direction.
                CollectionSorter.Sort(policy.GetPersonalSumPrograms(), new ColumnKey[] { new ColumnKey(ColumnPaths.Create(new ColumnKey[] { PersonalSums.PersonalSumProgram.PolicyLinkContractProgramColumn, PolicyLinks.PolicyLinkContractProgram.DateBeginColumn })) }, new bool[] { true });
                foreach (Collections2.QueryResult item in policy.GetPersonalSumPrograms())
                {
                    PersonalSums.PersonalSumProgram sumProgram = (PersonalSums.PersonalSumProgram)item;
                    // A null program matches every entry, so the result is then the first link in
                    // sorted order that starts on or before the date, whatever its program.
                    if (ProgramComparer.AreEqual(SumProgramAccessors.GetContractProgram(sumProgram), program) || program == null)
                    {
                        // Entries whose link begins after the date are skipped; a link beginning
                        // exactly on the date matches.
                        if (DateConverter.ToDateTime(PolicyLinkDates.GetDateBegin(SumProgramLinks.GetPolicyLink(sumProgram))) <= date)
                        {
                            // The returned object is the program link of the matching sum program,
                            // not the sum program itself.
                            return SumProgramLinks.GetPolicyLink(sumProgram);
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Определяет код привязки полиса к программе страхования на указанную дату.
        /// </summary>
        /// <param name="policy">Полис.</param>
        /// <param name="program">Программа страхования.</param>
        /// <param name="dateValue">Значение даты.</param>
        /// <param name="index">Найденный код.</param>
        /// <param name="date">Дата, используемая при пустом значении даты.</param>
        internal static bool TryGetIndex(Policy2 policy, Insurance.ContractPrograms.ContractProgram program, Dates.DateValue dateValue, out int index, DateTime? date = null)
        {
            // The index is -1 on every failure path, including when no date can be resolved.
            index = -1;
            DateTime? actualDate = ResolveDate(dateValue, date);
            if (!actualDate.HasValue)
            {
                return false;
            }
            int found;
            // Returns the code from TryGetIndexForDate only when it succeeds; otherwise the index
            // stays -1 and the result is false.
            if (TryGetIndexForDate(policy, program, actualDate.Value, out found))
            {
                index = found;
                return true;
            }
            return false;
        }

        private static bool TryGetIndexForDate(Policy2 policy, Insurance.ContractPrograms.ContractProgram program, DateTime date, out int index)
        {
            index = -1;
            // The lookup passes null as dateValue, so ResolveDate falls back to the already
            // resolved date.
            PolicyLinks.PolicyLinkContractProgram link = FindOrCreate(policy, program, null, date);
            if (policy != null)
            {
                // The policy's program mode decides how a missing link is treated. Modes other
                // than 0 and 1 always fail.
                switch (Numbers.ToInt32(ColumnHolder.GetProgramMode(policy)))
                {
                    case 0:
                        // In mode 0, a found link yields its stored code.
                        if (link != null)
                        {
                            index = Numbers.ToInt32(PolicyLinkCodes.GetCode(link));
                            return true;
                        }
                        // In mode 0 with no link, a non-null program still succeeds with index 0.
                        // With a null program and no link, the result is false.
                        if (program != null && policy != null)
                        {
                            index = 0;
                            return true;
                        }
                        return false;
                    case 1:
                        // Mode 1 also returns the found link's code first.
                        if (link != null)
                        {
                            index = Numbers.ToInt32(PolicyLinkCodes.GetCode(link));
                            return true;
                        }
                        // If the requested program has no link, the lookup is repeated for any
                        // program on the same date.
                        link = FindOrCreate(policy, null, null, date);
                        // Index 0 is returned only when the policy has no link at all on that
                        // date. If some other program's link exists, the result is false with
                        // index -1. For example, asking for program A when only program B is
                        // linked fails.
                        if (link == null)
                        {
                            index = 0;
                            return true;
                        }
                        return false;
                    default:
                        return false;
                }
            }
            return false;
        }

        private static DateTime? ResolveDate(Dates.DateValue dateValue, DateTime? date)
        {
            // An empty or null dateValue together with a missing date yields null, which callers
            // treat as "no date".
            if (dateValue == null || NullChecks.IsNull(dateValue))
            {
                if (!date.HasValue)
                {
                    return null;
                }
            }
            // A dateValue that holds a value takes priority over date. For example, a dateValue on
            // day 10 with date set to day 3 resolves to day 10, while an empty dateValue with date
            // day 3 resolves to day 3.
            DateTime? result = date;
            if (dateValue != null && !NullChecks.IsNull(dateValue))
            {
                result = DateConverter.ToDateTime(dateValue);
            }
            return result;
        }

        /// <summary>
        /// Возвращает фильтр отбора по страховой компании текущего пользователя.
        /// </summary>
        public static ReportFilter CreateReport()
        {
            // Without a current user, the filter value stays null and the condition is still added
            // with it.
            object filterValue = null;
            if (CurrentUser.Get() != null)
            {
                // The filter value is the name of the current user's company, read through
                // UserCompanies.
                filterValue = UserCompanies.GetCompanyName(CurrentUser.Get());
            }
            ReportFilter filter = ReportFilters.Create();
            // The condition compares the path from ContractSubjectUnit to its insuranceCompanyName
            // against the filter value.
            FilterBuilder.Add(filter, FilterConditions.Create(ColumnPaths.Create(new ColumnKey[] { ContractSubjectUnitColumn, App.ContractSubjects.ContractSubjectUnit.insuranceCompanyName }), filterValue));
            return filter;
        }

        /// <summary>
        /// Runs once per type, before first use, resolving each column key by the same name the
        /// matching getter reads. GetRequiredAttributes, Validate, FindLinkForDate and CreateReport
        /// depend on these keys being set.
        /// </summary>
        static Policy2()
        {
            PolicyIdColumn = ColumnKeyProvider.GetColumn("PolicyID");
            NumberColumn = ColumnKeyProvider.GetColumn("Number");
            ValidThroughColumn = ColumnKeyProvider.GetColumn("ValidThrough");
            IssueDateColumn = ColumnKeyProvider.GetColumn("IssueDate");
            SnilsColumn = ColumnKeyProvider.GetColumn("SNILS");
            DocumentSeriesColumn = ColumnKeyProvider.GetColumn("DocumentSeries");
            DocumentNumberColumn = ColumnKeyProvider.GetColumn("DocumentNumber");
            DocumentDateBeginColumn = ColumnKeyProvider.GetColumn("DocumentDateBegin");
            DocumentDateEndColumn = ColumnKeyProvider.GetColumn("DocumentDateEnd");
            DocumentIssueNameColumn = ColumnKeyProvider.GetColumn("DocumentIssueName");
            BirthPlaceColumn = ColumnKeyProvider.GetColumn("BirsdayPlace");
            // "IsActual" gets a key here, though no getter for it is defined in this class.
            IsActualColumn = ColumnKeyProvider.GetColumn("IsActual");
            PolicyOmsColumn = ColumnKeyProvider.GetColumn("PolOms");
            CorpusColumn = ColumnKeyProvider.GetColumn("KORP");
            EmploymentDateColumn = ColumnKeyProvider.GetColumn("EmploymentDate");
            CehColumn = ColumnKeyProvider.GetColumn("CEH");
            TabColumn = ColumnKeyProvider.GetColumn("Tab");
            DocumentFromExpiredListColumn = ColumnKeyProvider.GetColumn("DocumentFromExpiredList");
            DocSnColumn = ColumnKeyProvider.GetColumn("DocSN");
            DocumentTypeColumn = ColumnKeyProvider.GetColumn("DocumentType");
            SexColumn = ColumnKeyProvider.GetColumn("Sex");
            EmploymentTypeColumn = ColumnKeyProvider.GetColumn("VidRab");
            UsingSumTypeColumn = ColumnKeyProvider.GetColumn("UsingSumType");
            PublicOfficialColumn = ColumnKeyProvider.GetColumn("PublicOfficial");
            ImportFlagsColumn = ColumnKeyProvider.GetColumn("ImportFlags");
            AddressLegalColumn = ColumnKeyProvider.GetColumn("AddressLegal");
            AddressRealColumn = ColumnKeyProvider.GetColumn("AddressReal");
            UsersColumn = ColumnKeyProvider.GetColumn("Users");
            InsuredColumn = ColumnKeyProvider.GetColumn("Insured");
            PolicyCategoryColumn = ColumnKeyProvider.GetColumn("PolicyCategory");
            ContractSubjectUnitColumn = ColumnKeyProvider.GetColumn("ContractSubjectUnit");
            ExceptionColumn = ColumnKeyProvider.GetColumn("Exception");
            ContractorColumn = ColumnKeyProvider.GetColumn("Contractor");
            NationalityOksmColumn = ColumnKeyProvider.GetColumn("NationalityOKSM");
            BaselineExaminationColumn = ColumnKeyProvider.GetColumn("BaselineExamination");
            ContactsColumn = ColumnKeyProvider.GetColumn("Contacts");
            BillingRecordsColumn = ColumnKeyProvider.GetColumn("SchetZaps");
            PolicyLinkContractProgramsColumn = ColumnKeyProvider.GetColumn("PolicyLinkContractPrograms");
            DirectionsColumn = ColumnKeyProvider.GetColumn("Directions");
            PersonalSumProgramsColumn = ColumnKeyProvider.GetColumn("PersonalSumPrograms");
            PersonalContractsColumn = ColumnKeyProvider.GetColumn("PersonalContracts");
            InsurerPoliciesColumn = ColumnKeyProvider.GetColumn("InsurerPolicys");
            // "Document" and "SchetSluchs" match the field names ComputeFieldValue checks, so both
            // the keys and those strings must change together.
            DocumentColumn = ColumnKeyProvider.GetColumn("Document");
            SchetSluchsColumn = ColumnKeyProvider.GetColumn("SchetSluchs");
        }
    }
}
