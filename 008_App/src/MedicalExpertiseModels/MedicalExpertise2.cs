/*
 * Represents one record of "IDES.MEDICAL_EXPERTISE" with typed getters and setters over its
 * columns, including links to an expertise type, users and a MedicalExpertiseFolder, and two
 * entity lists of sketches and requests. New records are stamped with today's date, a generated
 * number, the current user and IsArchive false. GetRequiredAttributes builds the attribute paths
 * required for a request, adding the LPU code and name reached through each sketch's invoice.
 * ComputeFieldValue fills the computed IncludedMo field by walking the same sketches, and all
 * other computed fields fall through to the shared fallback.
 */
namespace MedicalExpertiseModels {
    [System.Serializable]
    public partial class MedicalExpertise2 : Persistence.PersistentObject {
        /// <summary>
        /// Binds new instances to the same entity name that InitializeDefaults passes to the number
        /// generator.
        /// </summary>
        public MedicalExpertise2() : base("IDES.MEDICAL_EXPERTISE") {
        }
        protected MedicalExpertise2(string DataName) : base(DataName) {
        }
        protected MedicalExpertise2(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue) {
        }
        protected MedicalExpertise2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) {
            return Core.Holders.ExpertiseQuery.Execute(definition, partition, key);
        }
        protected override Collections2.QueryResult CreateIdentityQuery() {
            return Core.Holders.ExpertiseIdentityQuery.Execute(Core.Holders.Context.GetIdentity(this));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Identifiers.IdValue ExpertiseId() {
            return (Identifiers.IdValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseID");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Identifiers2.IdValue Number() {
            return (Identifiers2.IdValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Number");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Quantities.TextValue Description() {
            return (Quantities.TextValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Descr");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Dates.DateValue ExpertiseDate() {
            return (Dates.DateValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertiseDate");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Dates.DateValue LastExpertiseStart() {
            return (Dates.DateValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LastExpertiseStart");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Flags.BoolValue IsArchive() {
            return (Flags.BoolValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IsArchive");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Expertise2.ExpertiseType ExpertiseType() {
            return (Expertise2.ExpertiseType)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertiseType"));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void SetExpertiseType(Expertise2.ExpertiseType value) {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertiseType"), value);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Insurance5.UserRecord Users() {
            return (Insurance5.UserRecord)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Users"));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void SetUsers(Insurance5.UserRecord value) {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Users"), value);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public MedicalExpertiseFolderModels.MedicalExpertiseFolder MedicalExpertiseFolder() {
            return (MedicalExpertiseFolderModels.MedicalExpertiseFolder)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseFolder"));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void SetMedicalExpertiseFolder(MedicalExpertiseFolderModels.MedicalExpertiseFolder value) {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseFolder"), value);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Acts.EntityList Sketches() {
            // Sketches and Requests return the list object held in the column, cast directly with
            // no entity conversion; SketchesColumn is the first step of both paths built in
            // GetRequiredAttributes.
            return (Acts.EntityList)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseSchets");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Acts.EntityList Requests() {
            return (Acts.EntityList)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalRequests");
        }
        protected override void InitializeDefaults() {
            // Generic defaults are applied first, and the assignments below follow, so for these
            // columns the values set here are the last ones written.
            Core.Holders.EntityDefaults.SetDefaults(this);
            // Takes the date part of local now, so the stored value has a zero time of day.
            Core.Holders.DateWriter.SetDate(Core.Holders.ExpertiseDates.GetExpertiseDate(this), System.DateTime.Now.Date);
            // Both arguments are the entity name; the generator's result becomes the record
            // number.
            Core.Holders.NumberWriter.SetNumber(Core.Holders.ExpertiseNumbers.GetNumber(this), Core.Holders.NumberGenerator.Next("IDES.MEDICAL_EXPERTISE", "IDES.MEDICAL_EXPERTISE"));
            Core.Holders.ExpertiseUsers.SetUsers(this, Core.Holders.CurrentUser.Get());
            Core.Holders.BoolWriter.SetValue(Core.Holders.ExpertiseArchive.IsArchive(this), false);
        }
        public override global::Attributes.AttributeSet GetRequiredAttributes(AttributeRequests.AttributeRequest request) {
            // Starts from the default set for this object and request; the extra paths are added
            // only when the request is not null.
            global::Attributes.AttributeSet attributes = Core.Holders.RequiredAttributes.GetDefault(this, request);
            if ((object)request != null) {
                // Each path walks sketches, the sketch's invoice, the invoice's LPU and then one
                // LPU column: the code here and the name in the next line.
                attributes.Add(Core.Holders.AttributePaths.Create(new ColumnKeys.ColumnKey[]{SketchesColumn, Billing.Expertise.Schet.MedicalExpertiseSchet.InvoiceColumn, Billing2.Invoice.LpuColumn, App.Lpus.Lpu2.CodeColumn}));
                attributes.Add(Core.Holders.AttributePaths.Create(new ColumnKeys.ColumnKey[]{SketchesColumn, Billing.Expertise.Schet.MedicalExpertiseSchet.InvoiceColumn, Billing2.Invoice.LpuColumn, App.Lpus.Lpu2.NameColumn}));
            }
            // Removal runs on every call and after the additions, so IsArchive is absent from the
            // result even when the default set included it.
            Core.Holders.AttributeRemover.Remove(attributes, IsArchiveColumn);
            return attributes;
        }
        protected override void ComputeFieldValue(Rules2.FieldDescriptor field, Visits.ContextArgs args) {
            // Only the field named IncludedMo is computed here; string.Equals compares the names
            // ordinally and case-sensitively.
            if (string.Equals(Core.Holders.Reader.Read(Core.Holders.Names.GetName(field)), "IncludedMo")) {
                System.Text.StringBuilder builder;
                int index;
                System.Collections.Generic.List<string> codes;
                System.Collections.Generic.IEnumerator<Collections2.QueryResult> enumerator;
                // The text is built only while includedMo is null; otherwise the field is left as
                // it is.
                if (includedMo == null) {
                    builder = new System.Text.StringBuilder();
                    // index is 1-based and counts every sketch visited, including ones skipped for
                    // a missing invoice or a repeated text, so it can be compared with the total
                    // sketch count.
                    index = 1;
                    codes = new System.Collections.Generic.List<string>();
                    enumerator = Core.Holders.Enumerables.GetEnumerator(Core.Holders.ExpertiseSketches.GetSketches(this));
                    try {
                        while (enumerator.MoveNext()) {
                            Billing.Expertise.Schet.MedicalExpertiseSchet sketch = (Billing.Expertise.Schet.MedicalExpertiseSchet)(object)enumerator.Current;
                            Billing2.Invoice invoice = Core.Holders.SketchInvoices.GetInvoice(sketch);
                            // A sketch contributes only when it has an invoice and that invoice's
                            // LPU text is not yet in codes, so each text appears once, in
                            // first-seen order.
                            if ((object)invoice != null && !codes.Contains(Core.Holders.TextValues.GetText(Core.Holders.LpuAccessor.GetLpu(Core.Holders.InvoiceFields.GetFields(invoice))))) {
                                codes.Add(Core.Holders.TextValues.GetText(Core.Holders.LpuAccessor.GetLpu(Core.Holders.InvoiceFields.GetFields(invoice))));
                                // The separator is left off only when the appended text comes from
                                // the last sketch. Example with three sketches whose LPU texts are
                                // A, A, B: index 1 appends "A; ", index 2 is a repeat and is
                                // skipped, index 3 equals the count 3 and appends "B", giving "A;
                                // B". The count is re-read from the sketch list for each
                                // contributing sketch.
                                if (index == Core.Holders.Counts.Count(Core.Holders.ExpertiseSketches.GetSketches(this))) {
                                    builder.Append(Core.Holders.TextValues.GetText(Core.Holders.LpuAccessor.GetLpu(Core.Holders.InvoiceFields.GetFields(invoice))));
                                } else {
                                    builder.Append(Core.Holders.TextValues.GetText(Core.Holders.LpuAccessor.GetLpu(Core.Holders.InvoiceFields.GetFields(invoice))) + "; ");
                                }
                            }
                            index++;
                        }
                    } finally {
                        // Runs even when a step in the loop throws, such as the cast of the
                        // current item, so the enumerator is disposed on every exit path.
                        if (enumerator != null) {
                            enumerator.Dispose();
                        }
                    }
                    // With no sketches, or none with an invoice, the field is set to an empty
                    // string.
                    Core.Holders.ValueWriter.SetValue(field, builder.ToString());
                }
            } else {
                // Every other field goes to the shared fallback with the same field and arguments.
                Core.Holders.Fallback.SetField(this, field, args);
            }
        }
        static MedicalExpertise2() {
            // Column keys are resolved once per type; each string must match the one its getter
            // reads, and IncludedMo names the computed field filled in ComputeFieldValue.
            ExpertiseIdColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseID");
            NumberColumn = Core.Holders.ColumnKeyProvider.GetColumn("Number");
            DescriptionColumn = Core.Holders.ColumnKeyProvider.GetColumn("Descr");
            ExpertiseDateColumn = Core.Holders.ColumnKeyProvider.GetColumn("ExpertiseDate");
            LastExpertiseStartColumn = Core.Holders.ColumnKeyProvider.GetColumn("LastExpertiseStart");
            IsArchiveColumn = Core.Holders.ColumnKeyProvider.GetColumn("IsArchive");
            ExpertiseTypeColumn = Core.Holders.ColumnKeyProvider.GetColumn("ExpertiseType");
            UsersColumn = Core.Holders.ColumnKeyProvider.GetColumn("Users");
            FolderColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseFolder");
            SketchesColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseSchets");
            RequestsColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalRequests");
            IncludedMoColumn = Core.Holders.ColumnKeyProvider.GetColumn("IncludedMo");
        }
    }
}
