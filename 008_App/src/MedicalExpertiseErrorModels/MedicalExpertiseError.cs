/*
 * Maps one persistent record of the entity named "IDES.MEDICAL_EXPERTISE_ERROR" to typed
 * accessors. Every getter fetches this object's record, reads a column by its name string and
 * casts the result. The two reference columns first pass through Converter.ToEntity, and their
 * setters write into the column value object found by the same lookup rather than replacing it.
 * Loading by key or by identity is handed to the error-specific query holders, and new instances
 * get the generic defaults plus IsTaking set to false.
 */
namespace MedicalExpertiseErrorModels {
    [System.Serializable]
    public partial class MedicalExpertiseError : Persistence.PersistentObject {
        /// <summary>
        /// Binds a new instance to its entity name; the protected overloads let derived types use
        /// another name, load by primary key within a partition, or restore from serialized data.
        /// </summary>
        public MedicalExpertiseError() : base("IDES.MEDICAL_EXPERTISE_ERROR") {
        }
        protected MedicalExpertiseError(string DataName) : base(DataName) {
        }
        protected MedicalExpertiseError(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue) {
        }
        protected MedicalExpertiseError(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) {
            return Core.Holders.ExpertiseErrorQuery.Execute(definition, partition, key);
        }
        protected override Collections2.QueryResult CreateIdentityQuery() {
            // The identity query is keyed on this instance's own identity as returned by
            // Context.GetIdentity.
            return Core.Holders.ExpertiseErrorIdentityQuery.Execute(Core.Holders.Context.GetIdentity(this));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Identifiers.IdValue ErrorId() {
            return (Identifiers.IdValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseErrorID");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Quantities.TextValue Description() {
            return (Quantities.TextValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Descr");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Flags.BoolValue IsTaking() {
            return (Flags.BoolValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IsTaking");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Billing.Expertise.Item.MedicalExpertiseItem ExpertiseItem() {
            // Reference column: the raw column value is turned into an entity before the cast, and
            // the column name string must stay equal to the key built in the static constructor.
            return (Billing.Expertise.Item.MedicalExpertiseItem)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseItem"));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void SetExpertiseItem(Billing.Expertise.Item.MedicalExpertiseItem value) {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseItem"), value);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public ExpertiseErrors.ExpertiseError ExpertiseError() {
            return (ExpertiseErrors.ExpertiseError)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertiseError"));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void SetExpertiseError(ExpertiseErrors.ExpertiseError value) {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertiseError"), value);
        }
        protected override void InitializeDefaults() {
            Core.Holders.EntityDefaults.SetDefaults(this);
            // Runs after the generic defaults, so IsTaking ends as false on every new record
            // whatever SetDefaults wrote to it.
            Core.Holders.BoolWriter.SetValue(Core.Holders.ErrorTaking.IsTaking(this), false);
        }
        static MedicalExpertiseError() {
            // Column keys are resolved once per type, on first use of the class; each string here
            // must equal the one its getter reads, or key and getter refer to different columns.
            ErrorIdColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseErrorID");
            DescriptionColumn = Core.Holders.ColumnKeyProvider.GetColumn("Descr");
            IsTakingColumn = Core.Holders.ColumnKeyProvider.GetColumn("IsTaking");
            ExpertiseItemColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseItem");
            ExpertiseErrorColumn = Core.Holders.ColumnKeyProvider.GetColumn("ExpertiseError");
        }
    }
}
