/*
 * Represents a persisted contract-program record of the "RENVIFEN.CONTRACT_PROGRAM" type. Each
 * property reads its column through ModelHolder.GetColumnValue on the record from
 * Accessor.GetRecord. Money and ID columns are read-only, reference columns are converted to
 * entities on read and written through ValueWriter, and child sets come back as ActCollection. The
 * static factories create or load instances either without a partition or inside a given one. On
 * creation, InitializeDefaults zeroes amounts and attaches the current users and a new sum-rest
 * record. The computed field "cAgreementLinkContractProgram" resolves to the agreement link whose
 * agreement period covers a requested date.
 */
using Acts;
using Amounts;
using Attributes;
using Collections2;
using Columns;
using Core.Holders;
using Dates;
using Definitions;
using Dependencies;
using Identifiers;
using Ides.AgreementLinks;
using Ides.Agreements;
using Persistence;
using Requests;
using Rules2;
using Sessions;
using Validation;
using Visits;
using System;
using System.Collections.Generic;

namespace Insurance.ContractPrograms
{
    
    
    /// <summary>
    /// Сведения о договоре-программе
    /// </summary>
    [System.SerializableAttribute()]
    public partial class ContractProgram : PersistentObject
    {
        
        public IdValue ProgramId {
            get {
                // Reads the "ContractProgramID" column and casts it through object to IdValue;
                // there is no setter.
                return ((IdValue)((object)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgramID"))));
            }
        }
        
        /// <summary>
        /// Страховая премия
        /// </summary>
        public MoneyValue InsurancePremium {
            get {
                // Read-only: callers change the amount on the returned MoneyValue object, as
                // InitializeDefaults does, instead of assigning a new one.
                return ((MoneyValue)((object)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsurancePremium"))));
            }
        }
        
        /// <summary>
        /// Страховая сумма
        /// </summary>
        public MoneyValue InsuredSum {
            get {
                return ((MoneyValue)((object)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsuredSum"))));
            }
        }
        
        /// <summary>
        /// Процент работ
        /// </summary>
        public MoneyValue WorkPercent {
            get {
                return ((MoneyValue)((object)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WorkPercent"))));
            }
        }
        
        /// <summary>
        /// Доступная сумма
        /// </summary>
        public MoneyValue AvailableSum {
            get {
                return ((MoneyValue)((object)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AvailableSum"))));
            }
        }
        
        /// <summary>
        /// Скрываемый процент
        /// </summary>
        public MoneyValue HiddenPercent {
            get {
                return ((MoneyValue)((object)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HiddenPercent"))));
            }
        }
        
        /// <summary>
        /// Ссылка на гарантийную программу
        /// </summary>
        public WarrantyPrograms.WarrantyProgram WarrantyProgram {
            get {
                // Converter.ToEntity turns the stored column value into the WarrantyProgram entity
                // before the cast.
                return ((WarrantyPrograms.WarrantyProgram)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgram"))));
            }
            set {
                // The setter does not replace the column object; it writes the new entity into the
                // holder that GetColumnValue returns.
                ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgram"), value);
            }
        }
        
        public App.ContractSubjects.ContractSubjectUnit ContractSubjectUnit {
            get {
                return ((App.ContractSubjects.ContractSubjectUnit)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnit"))));
            }
            set {
                ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnit"), value);
            }
        }
        
        /// <summary>
        /// Reads the "ContractProgram" column, which references another record of this same type.
        /// </summary>
        public ContractProgram LinkedProgram {
            get {
                return ((ContractProgram)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"))));
            }
            set {
                ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"), value);
            }
        }
        
        /// <summary>
        /// Группа мед. услуг
        /// </summary>
        public MedicalServices.MedicalServiceGroup MedicalServiceGroup {
            get {
                return ((MedicalServices.MedicalServiceGroup)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalServiceGroup"))));
            }
            set {
                ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalServiceGroup"), value);
            }
        }
        
        /// <summary>
        /// Пользователи
        /// </summary>
        public Insurance5.UserRecord Users {
            get {
                return ((Insurance5.UserRecord)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"))));
            }
            set {
                ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
            }
        }
        
        /// <summary>
        /// Holds the sum-rest record that InitializeDefaults creates and assigns for each new
        /// instance.
        /// </summary>
        public SumRestModels.SumRest SumRest {
            get {
                return ((SumRestModels.SumRest)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest"))));
            }
            set {
                ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest"), value);
            }
        }
        
        public ActCollection CaseAccounts {
            get {
                // Backed by the column named "SchetSluchs", not by a column named after the
                // property.
                return ((ActCollection)((object)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluchs"))));
            }
        }
        
        /// <summary>
        /// GetCustomAttribute checks how many items this collection holds to decide the colour
        /// attribute, and GetRequiredAttributes adds its key for dependency requests.
        /// </summary>
        public ActCollection ContractPrograms {
            get {
                return ((ActCollection)((object)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractPrograms"))));
            }
        }
        
        /// <summary>
        /// ComputeFieldValue searches these links when it computes "cAgreementLinkContractProgram".
        /// </summary>
        public ActCollection AgreementLinkContractPrograms {
            get {
                return ((ActCollection)((object)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AgreementLinkContractPrograms"))));
            }
        }
        
        public ActCollection ContractProgramMovements {
            get {
                return ((ActCollection)((object)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgramMovements"))));
            }
        }
        
        public ActCollection Directions {
            get {
                return ((ActCollection)((object)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Directions"))));
            }
        }
        
        public static ContractProgram Create(bool initialize = true, Partition partition = null)
        {
            // With no partition, the object comes from ObjectFactory; otherwise ContextFactory
            // creates it inside the given partition. In both cases initialize is passed through
            // unchanged.
            if ((partition == null))
            {
                return ((ContractProgram)((object)(ObjectFactory.CreateEmpty("RENVIFEN.CONTRACT_PROGRAM", initialize))));
            }
            else
            {
                return ((ContractProgram)((object)(ContextFactory.CreateEmpty(partition, "RENVIFEN.CONTRACT_PROGRAM", initialize))));
            }
        }
        
        public static ContractProgram CreateFrom(object key, Partition partition = null)
        {
            if ((partition == null))
            {
                // Loads an existing record by key, either through SessionFactory or, when a
                // partition is given, through ContextSessionFactory in that partition.
                return ((ContractProgram)((object)(SessionFactory.Load("RENVIFEN.CONTRACT_PROGRAM", key))));
            }
            else
            {
                return ((ContractProgram)((object)(ContextSessionFactory.Load(partition, "RENVIFEN.CONTRACT_PROGRAM", key))));
            }
        }
        
        public ContractProgram() : 
                base("RENVIFEN.CONTRACT_PROGRAM")
        {
        }
        
        /// <summary>
        /// Lets derived types bind to a data name other than "RENVIFEN.CONTRACT_PROGRAM".
        /// </summary>
        protected ContractProgram(string DataName) : 
                base(DataName)
        {
        }
        
        protected ContractProgram(EntityDefinition definition, Partition apartment, object pkValue) : 
                base(definition, apartment, pkValue)
        {
        }
        
        protected ContractProgram(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        static ContractProgram()
        {
            // Resolves each column key once per type. Several keys map to columns with different
            // names: linkedProgramKey to "ContractProgram", caseAccountsKey to "SchetSluchs", and
            // agreementLinkFlagKey to "cAgreementLinkContractProgram".
            programIdKey = ColumnKeyProvider.GetColumn("ContractProgramID");
            insurancePremiumKey = ColumnKeyProvider.GetColumn("InsurancePremium");
            insuredSumKey = ColumnKeyProvider.GetColumn("InsuredSum");
            workPercentKey = ColumnKeyProvider.GetColumn("WorkPercent");
            availableSumKey = ColumnKeyProvider.GetColumn("AvailableSum");
            hiddenPercentKey = ColumnKeyProvider.GetColumn("HiddenPercent");
            commonAvailableSumKey = ColumnKeyProvider.GetColumn("CommonAvailableSum");
            commonInsuredSumKey = ColumnKeyProvider.GetColumn("CommonInsuredSum");
            commonInsuredPremiumKey = ColumnKeyProvider.GetColumn("CommonInsuredPremium");
            warrantyProgramKey = ColumnKeyProvider.GetColumn("WarrantyProgram");
            contractSubjectUnitKey = ColumnKeyProvider.GetColumn("ContractSubjectUnit");
            linkedProgramKey = ColumnKeyProvider.GetColumn("ContractProgram");
            medicalServiceGroupKey = ColumnKeyProvider.GetColumn("MedicalServiceGroup");
            usersKey = ColumnKeyProvider.GetColumn("Users");
            sumRestKey = ColumnKeyProvider.GetColumn("SumRest");
            caseAccountsKey = ColumnKeyProvider.GetColumn("SchetSluchs");
            contractProgramsKey = ColumnKeyProvider.GetColumn("ContractPrograms");
            agreementLinkContractProgramsKey = ColumnKeyProvider.GetColumn("AgreementLinkContractPrograms");
            contractProgramMovementsKey = ColumnKeyProvider.GetColumn("ContractProgramMovements");
            directionsKey = ColumnKeyProvider.GetColumn("Directions");
            agreementLinkFlagKey = ColumnKeyProvider.GetColumn("cAgreementLinkContractProgram");
        }
        
        protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
        {
            // Builds the query for loading by key through ContractProgramResults.
            return ContractProgramResults.Create(definition, partition, key);
        }
        
        protected override QueryResult CreateIdentityQuery()
        {
            return IdentityResults.Create(Context.GetIdentity(this));
        }
        
        protected override void InitializeDefaults()
        {
            // The base defaults run first, then the values below are set. WorkPercent and
            // HiddenPercent are not initialised here.
            base.InitializeDefaults();
            MoneyWriter.SetAmount(this.InsurancePremium, decimal.Zero);
            MoneyWriter.SetAmount(this.InsuredSum, decimal.Zero);
            MoneyWriter.SetAmount(this.AvailableSum, decimal.Zero);
            this.Users = CurrentUsers.Get();
            // Creates the sum-rest record in this object's own partition, so both records live in
            // the same context.
            this.SumRest = ((SumRestModels.SumRest)((object)(ContextFactory.CreateEmpty(Partitions.GetPartition(this), "RENVIFEN.SUM_REST", true))));
            // Sets the rest type by loading a "RENVIFEN.REST_TYPE" record in that partition. Its
            // key is the value BufferHolder.Lookup returns for "RENVIFEN.CONTRACT_PROGRAM", passed
            // through KeyConverter.ToKey.
            SumRestWriter.SetRestType(this.SumRest, ((App.RestTypes.RestType)((object)(ContextSessionFactory.Load(Partitions.GetPartition(this), "RENVIFEN.REST_TYPE", ((object)(KeyConverter.ToKey(BufferHolder.Lookup("RENVIFEN.CONTRACT_PROGRAM")))))))));
        }
        
        protected override void ComputeFieldValue(FieldDescriptor field, ContextArgs args)
        {
            // Only the computed agreement-link field is handled here; every other field goes to
            // the base class.
            if (string.Equals(Reader.GetName(Names.GetKey(field)), "cAgreementLinkContractProgram"))
            {
                // The field is cleared first, so it stays null when no link matches the date.
                ValueWriter.Write(field, null);
                // Today is used as the date unless the first argument supplies another one.
                System.DateTime date = DateTime.Today;
                if ((ContextArgCounter.Count(args) > 0))
                {
                    object argument = ContextArgReader.GetAt(args, 0);
                    if (((argument != null) 
                                && (argument is ColumnKey)))
                    {
                        // The argument is used only when it is a ColumnKey, and it is evaluated to
                        // get its value. A non-empty DateValue wins; an empty one, or any other
                        // type, falls through to the DateTime check.
                        argument = ColumnEvaluator.Evaluate(((ColumnKey)(argument)), null, null);
                        DateValue dateValue = (argument 
                                    as DateValue);
                        if (((dateValue != null) 
                                    && !DateChecks.IsEmpty(dateValue)))
                        {
                            date = DateConverter.ToDateTime(dateValue);
                        }
                        else
                        {
                            // The DateTime branch also runs when the evaluated value is not a
                            // DateValue at all. If it is neither, the date stays today.
                            if ((argument is System.DateTime))
                            {
                                date = ((System.DateTime)(argument));
                            }
                        }
                    }
                }
                // The links are copied into a fresh array so that sorting does not touch the
                // collection itself.
                QueryResult[] links = new QueryResult[Counts.GetCount(this.AgreementLinkContractPrograms)];
                ActCopier.CopyTo(this.AgreementLinkContractPrograms, links, 0);
                // The assignment uses array covariance, so sorted and links are the same array.
                // Sorting it reorders what the loop below walks through, ordered by agreement and
                // then by agreement begin date.
                object[] sorted = links;
                System.Array.Sort(sorted, ((IComparer<object>)(SortComparers.Create(new ColumnKey[] {
                                    AgreementLinkContractProgram.AgreementColumn, 
                                    Agreement2.DateBeginColumn}, true))));
                // Each element is cast to AgreementLinkContractProgram in the foreach, so an
                // element of another type throws InvalidCastException.
                foreach (AgreementLinkContractProgram link in links)
                {
                    // Both bounds are inclusive. For example, with an agreement running from 1 Jan
                    // to 31 Dec and a date of 31 Dec, the link matches.
                    if (((DateConverter.ToDateTime(AgreementDates.GetBegin(AgreementReader.GetAgreement(link))) <= date) 
                                && (DateConverter.ToDateTime(AgreementDates.GetEnd(AgreementReader.GetAgreement(link))) >= date)))
                    {
                        // The first link in sorted order whose agreement covers the date is
                        // stored, and the search ends.
                        ValueWriter.Write(field, link);
                        return;
                    }
                }
                // When no link matches, the field keeps the null written above, and the base
                // computation is skipped.
                return;
            }
            base.ComputeFieldValue(field, args);
        }
        
        public override AttributeSet GetRequiredAttributes(AttributeRequest request)
        {
            AttributeSet attributes = base.GetRequiredAttributes(request);
            // The two checks are independent, so a request that is both a validation and a
            // dependency context gets all three keys.
            if ((request is ValidationContext))
            {
                // Validation needs the linked program and the medical service group loaded.
                attributes.Add(linkedProgramKey);
                attributes.Add(medicalServiceGroupKey);
            }
            if ((request is DependencyContext))
            {
                attributes.Add(contractProgramsKey);
            }
            return attributes;
        }
        
        public override string GetCustomAttribute(string name, string format)
        {
            // Any non-zero count of ContractPrograms marks the record "BLUE". For example, with
            // one child program the result is "BLUE"; with none, or for any other attribute name,
            // the base result is returned.
            if ((string.Equals(name, "COLOR_TYPE") 
                        && (Counts.GetCount(this.ContractPrograms) > 0)))
            {
                return "BLUE";
            }
            else
            {
                return base.GetCustomAttribute(name, format);
            }
        }
    }
}
