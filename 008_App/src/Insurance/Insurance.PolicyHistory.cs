/*
 * Exposes one record of a policy history entity, bound to the data name "IDES.POLICY_HISTORY",
 * through typed methods. Each reader gets this instance's record through
 * Core.Holders.Accessor.GetRecord, looks a column up by its name with ModelHolder.GetColumnValue
 * and casts the result. Readers for linked objects also pass the column value through
 * Converter.ToObject, and their paired setters write through ValueWriter into that same column
 * value. Instances come from the constructors or from the static Open and OpenByKey, which pick a
 * factory by whether a partition is given. A static constructor resolves a column key for each of
 * the 32 column names the readers use, once for the type.
 */
namespace Insurance
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// История изменений полиса
    /// </summary>
    [Serializable()]
    public partial class PolicyHistory : DataModel.EntityBase
    {
        /// <summary>
        /// Binds the instance to the data name "IDES.POLICY_HISTORY". Open and OpenByKey pass the
        /// same name to their factories, so all three paths produce records of one entity.
        /// </summary>
        public PolicyHistory()
                : 
                base("IDES.POLICY_HISTORY")
        {
        }

        /// <summary>
        /// Lets a derived class bind to another data name while keeping the readers below. Because
        /// the readers look columns up by name, that entity has to carry the same column names.
        /// </summary>
        protected PolicyHistory(string DataName)
                : 
                base(DataName)
        {
        }

        /// <summary>
        /// Forwards an entity definition, a partition and a primary key value unchanged to the
        /// base. These are the same three arguments that CreateQuery receives.
        /// </summary>
        protected PolicyHistory(
                    Definitions.EntityDefinition od, 
                    Sessions.Partition apartment, 
                    object pkValue)
                : 
                base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Uses the constructor signature .NET serialization calls for ISerializable types. All
        /// restoring of state is left to the base.
        /// </summary>
        protected PolicyHistory(
                    SerializationInfo info, StreamingContext context)
                : 
                base(info, context)
        {
        }

        /// <summary>
        /// Hands query construction to QueryFactory with the definition, partition and key it was
        /// given. A change here changes how records of this type are queried by key.
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
        {
            return Core.Holders.QueryFactory.Create(definition, partition, key);
        }

        /// <summary>
        /// Builds the identity query from the identity that the holder context reports for this
        /// instance, not from a key passed in by the caller.
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            return Core.Holders.IdentityQueryFactory.Create(Core.Holders.Context.GetIdentity(this));
        }
        
        /// <summary>
        /// Ид страховой политики
        /// </summary>
        public Identifiers.IdValue PolicyId()
        {
            // Shows the pattern every scalar reader follows. GetRecord returns this instance's
            // record, GetColumnValue picks the column "PolicyID", and the explicit cast yields the
            // typed value. If the stored value has another type, the cast throws
            // InvalidCastException. Scalar columns have no setter in this class.
            return ((Identifiers.IdValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "PolicyID")));
        }
        
        /// <summary>
        /// номер полиса
        /// </summary>
        public Quantities.TextValue Number()
        {
            // Reads the "Number" column as text. The readers keep no state of their own, so each
            // call goes back to the record.
            return ((Quantities.TextValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Number")));
        }
        
        /// <summary>
        /// действителен до
        /// </summary>
        public Dates.DateValue ValidThrough()
        {
            // Reads "ValidThrough" as a DateValue; a column holding another type makes this cast
            // throw.
            return ((Dates.DateValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "ValidThrough")));
        }
        
        /// <summary>
        /// дата действия
        /// </summary>
        public Dates.DateValue IssueDate()
        {
            // Reads "IssueDate" through the same record lookup as the other date readers.
            return ((Dates.DateValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "IssueDate")));
        }
        
        /// <summary>
        /// СНИЛС
        /// </summary>
        public Quantities.TextValue Snils()
        {
            // Reads the "SNILS" column as text, with the column name in upper case exactly as the
            // static constructor resolves it.
            return ((Quantities.TextValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "SNILS")));
        }
        
        /// <summary>
        /// ИНН
        /// </summary>
        public Quantities.TextValue Inn()
        {
            // Reads the "INN" column as text, spelled in upper case the same way as in the static
            // constructor.
            return ((Quantities.TextValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "INN")));
        }
        
        /// <summary>
        /// Документ серия
        /// </summary>
        public Quantities.TextValue DocumentSeries()
        {
            // Reads the series and number of the document from two separate columns,
            // "DocumentSeries" here and "DocumentNumber" in the next reader.
            return ((Quantities.TextValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "DocumentSeries")));
        }
        
        /// <summary>
        /// номер документа
        /// </summary>
        public Quantities.TextValue DocumentNumber()
        {
            return ((Quantities.TextValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "DocumentNumber")));
        }
        
        /// <summary>
        /// Документ дата
        /// </summary>
        public Dates.DateValue DocumentDateBegin()
        {
            // Reads the start date of the document. The end date lives in the separate column
            // "DocumentDateEnd".
            return ((Dates.DateValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "DocumentDateBegin")));
        }
        
        /// <summary>
        /// документ дата действия до
        /// </summary>
        public Dates.DateValue DocumentDateEnd()
        {
            return ((Dates.DateValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "DocumentDateEnd")));
        }
        
        /// <summary>
        /// Документ название организации
        /// </summary>
        public Quantities.TextValue DocumentIssueName()
        {
            // Reads the name of the document's issuing organization as text.
            return ((Quantities.TextValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "DocumentIssueName")));
        }
        
        /// <summary>
        /// Место рождения
        /// </summary>
        public Quantities.TextValue BirthPlace()
        {
            // Reads the column "BirsdayPlace", which is not the method name. The static
            // constructor resolves the same string, so renaming the column means changing both
            // places.
            return ((Quantities.TextValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "BirsdayPlace")));
        }
        
        /// <summary>
        /// Полис ОМС
        /// </summary>
        public Quantities.TextValue PolicyOms()
        {
            // Reads the column "PolOms", whose name differs from the method name.
            return ((Quantities.TextValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "PolOms")));
        }
        
        public Quantities.TextValue Korp()
        {
            // Reads the "KORP" column as a TextValue.
            return ((Quantities.TextValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "KORP")));
        }
        
        /// <summary>
        /// Дата поступления на работу
        /// </summary>
        public Dates.DateValue EmploymentDate()
        {
            // Reads "EmploymentDate" as a DateValue.
            return ((Dates.DateValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "EmploymentDate")));
        }
        
        public Quantities.TextValue Ceh()
        {
            // Reads the "CEH" column as a TextValue.
            return ((Quantities.TextValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "CEH")));
        }
        
        /// <summary>
        /// Таб.№
        /// </summary>
        public Identifiers2.IdValue Tab()
        {
            // Casts to Identifiers2.IdValue, a different type from the Identifiers.IdValue
            // returned by PolicyId. The two identifier readers are not interchangeable.
            return ((Identifiers2.IdValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Tab")));
        }
        
        public Identifiers2.IdValue HistoryId()
        {
            // Reads "HistoryID" with the same Identifiers2.IdValue cast as Tab.
            return ((Identifiers2.IdValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "HistoryID")));
        }
        
        public ActCatalog.CodeValue DocumentType()
        {
            // Reads the document type as a catalog code value, not as text.
            return ((ActCatalog.CodeValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "DocumentType")));
        }
        
        /// <summary>
        /// пол
        /// </summary>
        public ActCatalog.CodeValue Sex()
        {
            // Reads "Sex" as an ActCatalog.CodeValue, like the other coded columns.
            return ((ActCatalog.CodeValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Sex")));
        }
        
        /// <summary>
        /// вид работ
        /// </summary>
        public ActCatalog.CodeValue EmploymentType()
        {
            // Reads the column "VidRab", whose name differs from the method name.
            return ((ActCatalog.CodeValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "VidRab")));
        }
        
        /// <summary>
        /// Вид страховой суммы
        /// </summary>
        public ActCatalog.CodeValue SumType()
        {
            // Reads the column "UsingSumType", whose name differs from the method name.
            return ((ActCatalog.CodeValue)(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "UsingSumType")));
        }
        
        /// <summary>
        /// Адрес юридический
        /// </summary>
        public AddressModel.AddressEntity AddressLegal()
        {
            // Shows the pattern every linked-object reader follows. The raw column value first
            // goes through Converter.ToObject, and only the converted object is cast to
            // AddressEntity.
            return ((AddressModel.AddressEntity)(
                        Core.Holders.Converter.ToObject(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "AddressLegal"))));
        }
        
        /// <summary>
        /// Адрес юридический
        /// </summary>
        public void SetAddressLegal(AddressModel.AddressEntity value)
        {
            // Shows the pattern every setter follows. It does not swap the column value out. It
            // fetches the existing column value and passes it, together with the new value, to
            // ValueWriter.Write, so the write lands in the record held by this instance.
            Core.Holders.ValueWriter.Write(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "AddressLegal"), value);
        }
        
        /// <summary>
        /// Адрес фактический
        /// </summary>
        public AddressModel.AddressEntity AddressReal()
        {
            // Reads "AddressReal", which is a different column from "AddressLegal"; the legal and
            // actual addresses are stored independently.
            return ((AddressModel.AddressEntity)(
                        Core.Holders.Converter.ToObject(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "AddressReal"))));
        }
        
        /// <summary>
        /// Адрес фактический
        /// </summary>
        public void SetAddressReal(AddressModel.AddressEntity value)
        {
            // Writes only the "AddressReal" column and leaves the legal address untouched.
            Core.Holders.ValueWriter.Write(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "AddressReal"), value);
        }
        
        /// <summary>
        /// Пользователи
        /// </summary>
        public Insurance5.UserRecord Users()
        {
            // Converts the "Users" column and casts it to Insurance5.UserRecord.
            return ((Insurance5.UserRecord)(
                        Core.Holders.Converter.ToObject(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Users"))));
        }
        
        /// <summary>
        /// Пользователи
        /// </summary>
        public void SetUsers(Insurance5.UserRecord value)
        {
            // Writes through the same "Users" column value that the reader converts.
            Core.Holders.ValueWriter.Write(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Users"), value);
        }
        
        /// <summary>
        /// Страхователь
        /// </summary>
        public Insurance2.Insured Insured()
        {
            // Converts the "Insured" column to an Insurance2.Insured object.
            return ((Insurance2.Insured)(
                        Core.Holders.Converter.ToObject(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Insured"))));
        }
        
        /// <summary>
        /// Страхователь
        /// </summary>
        public void SetInsured(Insurance2.Insured value)
        {
            // Writes the given value into the "Insured" column value of this record.
            Core.Holders.ValueWriter.Write(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Insured"), value);
        }
        
        /// <summary>
        /// Категория страхователя
        /// </summary>
        public App.Policies.PolicyCategory PolicyCategory()
        {
            // Converts the "PolicyCategory" column and casts it to App.Policies.PolicyCategory.
            return ((App.Policies.PolicyCategory)(
                        Core.Holders.Converter.ToObject(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "PolicyCategory"))));
        }
        
        /// <summary>
        /// Категория страхователя
        /// </summary>
        public void SetPolicyCategory(App.Policies.PolicyCategory value)
        {
            // Writes the given value into the "PolicyCategory" column value of this record.
            Core.Holders.ValueWriter.Write(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "PolicyCategory"), value);
        }
        
        /// <summary>
        /// Подразделение ответственное за обслуживание
        /// </summary>
        public App.ContractSubjects.ContractSubjectUnit ContractSubjectUnit()
        {
            // Converts the "ContractSubjectUnit" column to the unit object.
            return ((App.ContractSubjects.ContractSubjectUnit)(
                        Core.Holders.Converter.ToObject(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "ContractSubjectUnit"))));
        }
        
        /// <summary>
        /// Подразделение ответственное за обслуживание
        /// </summary>
        public void SetContractSubjectUnit(App.ContractSubjects.ContractSubjectUnit value)
        {
            // Writes the given value into the "ContractSubjectUnit" column value of this record.
            Core.Holders.ValueWriter.Write(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "ContractSubjectUnit"), value);
        }
        
        public Exceptions.ExceptionRecord Exception()
        {
            // Converts the "Exception" column and casts it to Exceptions.ExceptionRecord.
            return ((Exceptions.ExceptionRecord)(
                        Core.Holders.Converter.ToObject(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Exception"))));
        }
        
        public void SetException(Exceptions.ExceptionRecord value)
        {
            // Writes the given value into the "Exception" column value of this record.
            Core.Holders.ValueWriter.Write(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Exception"), value);
        }
        
        /// <summary>
        /// Подрядчик
        /// </summary>
        public Contractors2.Contractor Contractor()
        {
            // Converts the "Contractor" column to a Contractors2.Contractor.
            return ((Contractors2.Contractor)(
                        Core.Holders.Converter.ToObject(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Contractor"))));
        }
        
        /// <summary>
        /// Подрядчик
        /// </summary>
        public void SetContractor(Contractors2.Contractor value)
        {
            // Writes the given value into the "Contractor" column value of this record.
            Core.Holders.ValueWriter.Write(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Contractor"), value);
        }
        
        /// <summary>
        /// Вид изменения
        /// </summary>
        public ChangeKinds.ChangeKind ChangeType()
        {
            // Converts the "ChangeType" column to a ChangeKinds.ChangeKind object.
            return ((ChangeKinds.ChangeKind)(
                        Core.Holders.Converter.ToObject(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "ChangeType"))));
        }
        
        /// <summary>
        /// Вид изменения
        /// </summary>
        public void SetChangeType(ChangeKinds.ChangeKind value)
        {
            // Writes the given value into the "ChangeType" column value of this record.
            Core.Holders.ValueWriter.Write(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "ChangeType"), value);
        }
        
        public Changesets.ChangesetValue Changeset()
        {
            // Converts the "Changeset" column to a Changesets.ChangesetValue.
            return ((Changesets.ChangesetValue)(
                        Core.Holders.Converter.ToObject(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Changeset"))));
        }
        
        public void SetChangeset(Changesets.ChangesetValue value)
        {
            // Writes the given value into the "Changeset" column value of this record.
            Core.Holders.ValueWriter.Write(
                        Core.Holders.ModelHolder.GetColumnValue(
                        Core.Holders.Accessor.GetRecord(this), "Changeset"), value);
        }

        /// <summary>
        /// Creates a new record, and the new modifier hides the base class's static Open. The
        /// initialize flag goes unchanged to whichever factory is chosen. For example, Open() uses
        /// ObjectFactory, while Open(false, p) uses ContextFactory with p.
        /// </summary>
        new public static PolicyHistory Open(bool initialize = true, 
                    Sessions.Partition partition = null)
        {
            // The cast to object forces a plain reference comparison, so any == operator that
            // Partition defines is not used.
            if (((object)partition == null))
            {
                return ((PolicyHistory)(
                            Core.Holders.ObjectFactory.Create("IDES.POLICY_HISTORY", initialize)));
            }
            return ((PolicyHistory)(
                        Core.Holders.ContextFactory.Create(partition, "IDES.POLICY_HISTORY", initialize)));
        }

        /// <summary>
        /// Loads an existing record by key, and the new modifier hides the base class's static
        /// OpenByKey. The key is passed through as given. With no partition, SessionFactory opens
        /// the record; otherwise ContextSessionFactory opens it within that partition.
        /// </summary>
        new public static PolicyHistory OpenByKey(object key, 
                    Sessions.Partition partition = null)
        {
            // Uses the same object-cast null check as Open to choose between the two factories.
            if (((object)partition == null))
            {
                return ((PolicyHistory)(
                            Core.Holders.SessionFactory.Open(
                            "IDES.POLICY_HISTORY", key)));
            }
            return ((PolicyHistory)(
                        Core.Holders.ContextSessionFactory.Open(partition, "IDES.POLICY_HISTORY", key)));
        }
        
        /// <summary>
        /// The runtime calls this static constructor once, before the type is first used. It
        /// resolves a column key for every column name the readers and setters use.
        /// </summary>
        static PolicyHistory()
        {
            policyIdColumn = Core.Holders.ColumnKeyProvider.GetColumn("PolicyID");
            numberColumn = Core.Holders.ColumnKeyProvider.GetColumn("Number");
            validThroughColumn = Core.Holders.ColumnKeyProvider.GetColumn("ValidThrough");
            issueDateColumn = Core.Holders.ColumnKeyProvider.GetColumn("IssueDate");
            snilsColumn = 
                    Core.Holders.ColumnKeyProvider.GetColumn("SNILS");
            innColumn = 
                    Core.Holders.ColumnKeyProvider.GetColumn("INN");
            documentSeriesColumn = 
                    Core.Holders.ColumnKeyProvider.GetColumn("DocumentSeries");
            documentNumberColumn = Core.Holders.ColumnKeyProvider
                    .GetColumn("DocumentNumber");
            documentDateBeginColumn = Core.Holders.ColumnKeyProvider
                    .GetColumn("DocumentDateBegin");
            documentDateEndColumn = Core.Holders.ColumnKeyProvider
                    .GetColumn(
                        "DocumentDateEnd");
            documentIssueNameColumn = Core.Holders.ColumnKeyProvider
                    .GetColumn("DocumentIssueName");
            // Resolves "BirsdayPlace", the same string that BirthPlace reads.
            birthPlaceColumn = 
                    Core.Holders.ColumnKeyProvider.GetColumn("BirsdayPlace");
            policyOmsColumn = Core.Holders.ColumnKeyProvider
                    .GetColumn(
                        "PolOms");
            korpColumn = 
                    Core.Holders.ColumnKeyProvider.GetColumn("KORP");
            employmentDateColumn = Core.Holders.ColumnKeyProvider
                    .GetColumn(
                        "EmploymentDate");
            cehColumn = Core.Holders.ColumnKeyProvider
                    .GetColumn(
                        "CEH");
            tabColumn = Core.Holders.ColumnKeyProvider.GetColumn("Tab");
            historyIdColumn = Core.Holders.ColumnKeyProvider.GetColumn("HistoryID");
            documentTypeColumn = Core.Holders.ColumnKeyProvider
                    .GetColumn(
                        "DocumentType");
            sexColumn = 
                    Core.Holders.ColumnKeyProvider.GetColumn("Sex");
            // Resolves "VidRab", the column that EmploymentType reads.
            employmentTypeColumn = Core.Holders.ColumnKeyProvider.GetColumn("VidRab");
            // Resolves "UsingSumType", the column that SumType reads.
            sumTypeColumn = Core.Holders.ColumnKeyProvider
                    .GetColumn("UsingSumType");
            addressLegalColumn = Core.Holders.ColumnKeyProvider
                    .GetColumn("AddressLegal");
            addressRealColumn = Core.Holders.ColumnKeyProvider.GetColumn("AddressReal");
            usersColumn = Core.Holders.ColumnKeyProvider.GetColumn("Users");
            insuredColumn = 
                Core.Holders.ColumnKeyProvider.GetColumn("Insured");
            policyCategoryColumn = Core.Holders.ColumnKeyProvider
                    .GetColumn("PolicyCategory");
            contractSubjectUnitColumn = Core.Holders.ColumnKeyProvider
                    .GetColumn("ContractSubjectUnit");
            exceptionColumn = 
                Core.Holders.ColumnKeyProvider.GetColumn("Exception");
            contractorColumn = 
                Core.Holders.ColumnKeyProvider.GetColumn("Contractor");
            changeTypeColumn = 
                Core.Holders.ColumnKeyProvider.GetColumn("ChangeType");
            // Resolves the last of the 32 keys, so adding a column reader also needs a matching
            // line here.
            changesetColumn = 
                Core.Holders.ColumnKeyProvider.GetColumn("Changeset");
        }
    }
}
