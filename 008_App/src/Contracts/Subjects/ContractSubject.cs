/*
 * Wraps one stored contract-subject record and exposes its columns as typed properties, each read
 * by column name from the record behind this object; reference columns are unwrapped through a
 * converter and written back through a value writer. InitializeDefaults creates linked exception
 * and sum-rest records, zeroes the free sum and clears the risk flag. Two calculated fields are
 * filled on demand by name: IsActual checks a date against the IssueDate to DateEnd span, and
 * cAgreement picks the first agreement that matches a date and a program. Validation copies
 * DateEnd into ValidThrough and rejects an end date before the start date. The attribute methods
 * add required paths and map IsActual and FreeSum to display classes.
 */
namespace Contracts.Subjects {
    [System.Serializable]
    public partial class ContractSubject : Contracts.ContractRecord {
        /// <summary>
        /// The parameterless constructor binds the object to the "RENVIFEN.CONTRACT_SUBJECT" data
        /// name; the protected overloads pass their arguments straight to the base record.
        /// </summary>
        public ContractSubject() :
                base("RENVIFEN.CONTRACT_SUBJECT") {
        }
        
        protected ContractSubject(string DataName) :
                base(DataName) {
        }
        
        protected ContractSubject(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) :
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// The runtime serializer calls this constructor when it rebuilds a Serializable instance,
        /// and the base type restores the state from info.
        /// </summary>
        protected ContractSubject(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
                base(info, context) {
        }
        
        /// <summary>
        /// Key lookups and identity lookups both go to shared query factories; the identity query
        /// uses whatever identity the context reports for this object.
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition d, Sessions.Partition partition, object k) {
            return Core.Holders.KeyQueries.Create(d, partition, k);
        }
        
        protected override Collections2.QueryResult CreateIdentityQuery() {
            return Core.Holders.IdentityQueries.Create(Core.Holders.Context.GetIdentity(this));
        }
        
        /// <summary>
        /// Each getter fetches the column value by name from the underlying record and casts it, so
        /// a column of another type fails with an InvalidCastException at read time.
        /// </summary>
        public Quantities.TextValue Specification {
            get {
                return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Specification")));
            }
        }
        
        public Quantities.TextValue StatementNumber {
            get {
                return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "StatementNumber")));
            }
        }
        
        public Dates.DateValue DateEnd {
            get {
                return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DateEnd")));
            }
        }
        
        public Amounts.MoneyValue FreeSum {
            get {
                return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "FreeSum")));
            }
        }
        
        public Flags.BoolValue Riskiness {
            get {
                return ((Flags.BoolValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Riskiness")));
            }
        }
        
        /// <summary>
        /// Reference columns pass through Converter.GetValue to reach the referenced record, and
        /// the setter writes into the same column value object that the getter reads.
        /// </summary>
        public Contracts3.JurContract JurContract {
            get {
                return ((Contracts3.JurContract)(Core.Holders.Converter.GetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "JurContract"))));
            }
            set {
                Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "JurContract"), value);
            }
        }
        
        public Exceptions.ExceptionRecord Exception {
            get {
                return ((Exceptions.ExceptionRecord)(Core.Holders.Converter.GetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Exception"))));
            }
            set {
                Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Exception"), value);
            }
        }
        
        public SumRestModels.SumRest SumRest {
            get {
                return ((SumRestModels.SumRest)(Core.Holders.Converter.GetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SumRest"))));
            }
            set {
                Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SumRest"), value);
            }
        }
        
        /// <summary>
        /// Collection columns have no setter and skip the converter step that the reference columns
        /// use.
        /// </summary>
        public Acts.RecordCollection Agreements {
            get {
                return ((Acts.RecordCollection)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Agreements")));
            }
        }
        
        public Acts.RecordCollection ContractSubjectUnits {
            get {
                return ((Acts.RecordCollection)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractSubjectUnits")));
            }
        }
        
        public Acts.RecordCollection Accounts {
            get {
                return ((Acts.RecordCollection)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Accounts")));
            }
        }
        
        public Acts.RecordCollection ContractSubjAddinfos {
            get {
                return ((Acts.RecordCollection)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractSubjAddinfos")));
            }
        }
        
        protected override void InitializeDefaults() {
            // Base defaults run first, so anything set below is applied after whatever the base
            // sets.
            base.InitializeDefaults();
            // New exception and sum-rest records are created in the same context as this object
            // and then linked to it.
            this.Exception = ((Exceptions.ExceptionRecord)(Core.Holders.ContextFactory.Create(Core.Holders.Contexts.Of(this), "RENVIFEN.EXCEPTION", true)));
            Core.Holders.MoneyWriter.SetAmount(Core.Holders.FreeSumReader.Get(this), decimal.Zero);
            Core.Holders.BoolWriter.SetValue(Core.Holders.RiskinessReader.Get(this), false);
            Core.Holders.SumRestWriter.Set(this, ((SumRestModels.SumRest)(Core.Holders.ContextFactory.Create(Core.Holders.Contexts.Of(this), "RENVIFEN.SUM_REST", true))));
            // This step reads this.SumRest, so it must follow the assignment on the previous line.
            // It loads a REST_TYPE record keyed by a copy of the buffer key for
            // "RENVIFEN.CONTRACT_SUBJECT" and stores it on the new sum-rest record.
            Core.Holders.RestTypeWriter.Set(this.SumRest, ((App.RestTypes.RestType)(Core.Holders.ContextSessionFactory.Load(Core.Holders.Contexts.Of(this), "RENVIFEN.REST_TYPE", Core.Holders.Copies.Copy(Core.Holders.BufferHolder.GetKey("RENVIFEN.CONTRACT_SUBJECT"))))));
        }
        
        protected override void ComputeFieldValue(Rules2.FieldDescriptor f, Visits.ContextArgs args) {
            // Dispatches on the field's name; names other than IsActual and cAgreement fall
            // through to the base computation.
            string b = Core.Holders.Reader.GetName(Core.Holders.Names.GetKey(f));
            if (string.Equals(b, "IsActual")) {
                // Today is the default date. An optional first argument replaces it if it
                // evaluates to a DateValue or DateTime; a null result or any other type leaves
                // today in place.
                System.DateTime da1 = System.DateTime.Today;
                if ((Core.Holders.ArgumentLists.Count(args) > 0)) {
                    object kr = Core.Holders.ArgumentEvaluator.Evaluate(Core.Holders.ArgumentItems.Get(args, 0), this, null);
                    if ((kr != null)) {
                        if ((kr is Dates.DateValue)) {
                            da1 = Core.Holders.DateValues.GetDate(((Dates.DateValue)(kr)));
                        }
                        else if ((kr is System.DateTime)) {
                            da1 = ((System.DateTime)(kr));
                        }
                    }
                }
                // The time of day is dropped so the check works by calendar day. Both ends are
                // inclusive, so a timestamp late on the DateEnd day still counts as actual, and
                // one on the following day does not.
                da1 = da1.Date;
                Core.Holders.ValueWriter.SetValue(f, ((da1 >= Core.Holders.DateValues.GetDate(this.IssueDate)) && (da1 <= Core.Holders.DateValues.GetDate(this.DateEnd))));
                return;
            }
            if (string.Equals(b, "cAgreement")) {
                // The single argument sets either the date or the program, not both: a
                // ContractProgram or Guid sets g and leaves the date at today, while a date leaves
                // g at Guid.Empty.
                System.DateTime da2 = System.DateTime.Today;
                System.Guid g = System.Guid.Empty;
                if ((Core.Holders.ArgumentLists.Count(args) > 0)) {
                    object kr = Core.Holders.ArgumentEvaluator.Evaluate(Core.Holders.ArgumentItems.Get(args, 0), this, null);
                    if ((kr != null)) {
                        if ((kr is Insurance.ContractPrograms.ContractProgram)) {
                            // A ContractProgram is reduced to its id as a Guid, so both program
                            // forms reach the same lookup below.
                            g = Core.Holders.GuidConverter.ToGuid(Core.Holders.ContractProgramIds.GetId(((Insurance.ContractPrograms.ContractProgram)(kr))));
                        }
                        else if ((kr is Dates.DateValue)) {
                            da2 = Core.Holders.DateValues.GetDate(((Dates.DateValue)(kr)));
                        }
                        else if ((kr is System.DateTime)) {
                            da2 = ((System.DateTime)(kr));
                        }
                        else if ((kr is System.Guid)) {
                            g = ((System.Guid)(kr));
                        }
                    }
                }
                da2 = da2.Date;
                // Agreements are scanned in collection order. The first one whose start-to-end
                // span contains the date, and whose contract has a link to the program found by g,
                // is written to the field; later matches are ignored.
                System.Collections.Generic.IEnumerator<Collections2.QueryResult> agreementEnumerator = Core.Holders.Enumerables.GetEnumerator(this.Agreements);
                try {
                    for (
                    ; agreementEnumerator.MoveNext(); 
                    ) {
                        // Each item is cast to Agreement2, so an item of any other type throws
                        // here.
                        Renvifen.Agreements.Agreement2 agreement = ((Renvifen.Agreements.Agreement2)(agreementEnumerator.Current));
                        if (((Core.Holders.DateValues.GetDate(Core.Holders.AgreementDates.GetStart(agreement)) <= da2) 
                                    && (da2 <= Core.Holders.DateValues.GetDate(Core.Holders.AgreementDates.GetEnd(agreement))) 
                                    && (Core.Holders.LinkMatcher.Find(Core.Holders.AgreementContracts.GetContract(agreement), Core.Holders.SessionFactory.Find("RENVIFEN.CONTRACT_PROGRAM", g), Core.Holders.KeyPaths.From(Renvifen.AgreementLinks.AgreementLinkContractProgram.ContractProgramColumn)) != null))) {
                            Core.Holders.ValueWriter.SetValue(f, agreement);
                            return;
                        }
                    }
                }
                finally {
                    // Disposes the enumerator on every exit, including the early return after a
                    // match.
                    if ((agreementEnumerator != null)) {
                        agreementEnumerator.Dispose();
                    }
                }
                // When no agreement matches, the field is marked empty.
                Core.Holders.Nulls.SetEmpty(f, true);
                return;
            }
            base.ComputeFieldValue(f, args);
        }
        
        public override AttributeSet GetRequiredAttributes(AttributeRequest p) {
            // Starts from the default attribute set. Validation requests also require the DateEnd,
            // ValidThrough and IssueDate paths, which Validate compares, and view requests add
            // IsActual and FreeSum, which GetCustomAttribute reads. Any other request type gets
            // the defaults unchanged.
            AttributeSet result = Core.Holders.RequiredAttributes.GetDefault(this, p);
            if ((p is ValidationContext)) {
                Core.Holders.AttributeSets.AddPath(result, Core.Holders.KeyPaths.From(dateEndKey));
                Core.Holders.AttributeSets.AddPath(result, Core.Holders.KeyPaths.From(Contracts.ContractRecord.validThroughKey));
                Core.Holders.AttributeSets.AddPath(result, Core.Holders.KeyPaths.From(Contracts.ContractRecord.issueDateKey));
            }
            else if ((p is Requests.ViewRequest)) {
                Core.Holders.AttributeKeys.Add(result, isActualKey);
                Core.Holders.AttributeKeys.Add(result, freeSumKey);
            }
            return result;
        }
        
        public override string GetCustomAttribute(string p, string v) {
            // COLOR_TYPE maps a filled IsActual to BGGREEN when true and to BGRED when false. An
            // empty IsActual falls through to the default handler, because the CASH_TYPES branch
            // is an else-if and is not tested in that case.
            if (string.Equals(p, "COLOR_TYPE")) {
                if (!Core.Holders.FieldChecks.IsEmpty(this.IsActual)) {
                    if ((bool)Core.Holders.Converter.GetValue(this.IsActual)) {
                        return "BGGREEN";
                    }
                    return "BGRED";
                }
            }
            else if ((string.Equals(p, "CASH_TYPES") 
                        && !Core.Holders.ValueChecks.IsNull(Core.Holders.FreeSumReader.Get(this)))) {
                // FreeSum bands: above zero and below 50000 gives LESSCASH, e.g. 49999.99. From
                // 50000 up to but not including 100001 gives MORECASH, e.g. 100000.50. Zero,
                // negative amounts and 100001 or more fall through to the default.
                if (((Core.Holders.Values.GetAmount(Core.Holders.FreeSumReader.Get(this)) > decimal.Zero) 
                            && (Core.Holders.Values.GetAmount(Core.Holders.FreeSumReader.Get(this)) < Core.Holders.Numbers.ToDecimal(50000)))) {
                    return "LESSCASH";
                }
                if (((Core.Holders.Values.GetAmount(Core.Holders.FreeSumReader.Get(this)) >= Core.Holders.Numbers.ToDecimal(50000)) 
                            && (Core.Holders.Values.GetAmount(Core.Holders.FreeSumReader.Get(this)) < Core.Holders.Numbers.ToDecimal(100001)))) {
                    return "MORECASH";
                }
            }
            return Core.Holders.CellClasses.GetDefault(this, p, v);
        }
        
        protected override ValidationResult Validate(ValidationContext p) {
            // Base validation runs first, and its result also collects the errors added here.
            ValidationResult result = base.Validate(p);
            // Only modified records that have a DateEnd get ValidThrough set to DateEnd. The copy
            // happens before the date comparison, so it is kept even when the error below is
            // added.
            if ((Core.Holders.EntityStates.IsModified(this) 
                        && !Core.Holders.ValueChecks.IsNull(this.DateEnd))) {
                Core.Holders.DateWriter.SetDate(Core.Holders.ContractRecordFields.GetValidThrough(this), Core.Holders.DateValues.GetDate(this.DateEnd));
                // An IssueDate later than DateEnd adds an error under the DateEnd key. Equal dates
                // pass, and a missing IssueDate skips the check.
                if ((!Core.Holders.ValueChecks.IsNull(this.IssueDate) 
                            && (Core.Holders.DateValues.GetDate(this.IssueDate) > Core.Holders.DateValues.GetDate(this.DateEnd)))) {
                    Core.Holders.Errors.Add(result, this, dateEndKey, "Не может быть меньше даты начала");
                }
            }
            // Collection rules for ContractSubjectUnits are checked on every record, modified or
            // not.
            Core.Holders.CollectionRules.Check(this, p, contractSubjectUnitsKey, result);
            return result;
        }
        
        public Rules2.FieldDescriptor IsActual {
            get {
                // On every read, the getter resolves the column value through the trace holder by
                // its name key, then binds the result to this object and the IsActual column
                // before returning it.
                Rules2.FieldDescriptor v = Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IsActual");
                v = Core.Holders.TraceHolder.Resolve(Core.Holders.Names.GetKey(v), this);
                Core.Holders.FieldBindings.Bind(this, v, Core.Holders.ColumnKeyProvider.GetColumn("IsActual"));
                return v;
            }
        }
        
        static ContractSubject() {
            // Column keys are resolved once per type, before first use, and shared by all
            // instances; GetRequiredAttributes and Validate pass these keys rather than column
            // names.
            specificationKey = Core.Holders.ColumnKeyProvider.GetColumn("Specification");
            statementNumberKey = Core.Holders.ColumnKeyProvider.GetColumn("StatementNumber");
            dateEndKey = Core.Holders.ColumnKeyProvider.GetColumn("DateEnd");
            freeSumKey = Core.Holders.ColumnKeyProvider.GetColumn("FreeSum");
            riskinessKey = Core.Holders.ColumnKeyProvider.GetColumn("Riskiness");
            jurContractKey = Core.Holders.ColumnKeyProvider.GetColumn("JurContract");
            exceptionKey = Core.Holders.ColumnKeyProvider.GetColumn("Exception");
            contractSubjAddinfoKey = Core.Holders.ColumnKeyProvider.GetColumn("ContractSubjAddinfo");
            sumRestKey = Core.Holders.ColumnKeyProvider.GetColumn("SumRest");
            agreementsKey = Core.Holders.ColumnKeyProvider.GetColumn("Agreements");
            contractSubjectUnitsKey = Core.Holders.ColumnKeyProvider.GetColumn("ContractSubjectUnits");
            accountsKey = Core.Holders.ColumnKeyProvider.GetColumn("Accounts");
            contractSubjAddinfosKey = Core.Holders.ColumnKeyProvider.GetColumn("ContractSubjAddinfos");
            isActualKey = Core.Holders.ColumnKeyProvider.GetColumn("IsActual");
            cAgreementKey = Core.Holders.ColumnKeyProvider.GetColumn("cAgreement");
        }
    }
}
