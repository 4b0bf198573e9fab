/*
 * Maps one persistent record of "IDES.MEDICAL_EXPERTISE_FOLDER", the folder type that a
 * MedicalExpertise2 record links to, onto typed accessors. All accessors are getters: each fetches
 * this object's record, reads a named column and casts the value. Loading by key and by identity
 * is delegated to the folder-specific query holders, and the column keys are resolved once in the
 * static constructor.
 */
namespace MedicalExpertiseFolderModels {
    [System.Serializable]
    public partial class MedicalExpertiseFolder : Persistence.PersistentObject {
        /// <summary>
        /// Ties new instances to the folder entity name; the protected overloads serve derived
        /// types, keyed loading within a partition, and deserialization.
        /// </summary>
        public MedicalExpertiseFolder() : base("IDES.MEDICAL_EXPERTISE_FOLDER") {
        }
        protected MedicalExpertiseFolder(string DataName) : base(DataName) {
        }
        protected MedicalExpertiseFolder(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue) {
        }
        protected MedicalExpertiseFolder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) {
            return Core.Holders.ExpertiseFolderQuery.Execute(definition, partition, key);
        }
        protected override Collections2.QueryResult CreateIdentityQuery() {
            // Identity lookup is keyed on this instance's identity from Context.GetIdentity.
            return Core.Holders.ExpertiseFolderIdentityQuery.Execute(Core.Holders.Context.GetIdentity(this));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Identifiers.IdValue FolderId() {
            return (Identifiers.IdValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedExpFolderId");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Quantities.TextValue Caption() {
            return (Quantities.TextValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Caption");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Quantities.TextValue Context() {
            return (Quantities.TextValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Context");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Quantities.TextValue Filter() {
            return (Quantities.TextValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Filter");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Identifiers2.IdValue Code() {
            // Code is cast to Identifiers2.IdValue, a different type from the Identifiers.IdValue
            // returned by FolderId, so the two values cannot be used in place of each other.
            return (Identifiers2.IdValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Code");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Quantities.TextValue SketchFilter() {
            // Reads the column named "SchetFilter"; the method name differs, so any lookup by
            // column name must use this string, as the static constructor does.
            return (Quantities.TextValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetFilter");
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Quantities.TextValue ReportPrefix() {
            return (Quantities.TextValue)(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ReportPrefix");
        }
        static MedicalExpertiseFolder() {
            // Keys are looked up once per type; each name must match the string its getter reads,
            // or the key and the getter point at different columns.
            FolderIdColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedExpFolderId");
            CaptionColumn = Core.Holders.ColumnKeyProvider.GetColumn("Caption");
            ContextColumn = Core.Holders.ColumnKeyProvider.GetColumn("Context");
            FilterColumn = Core.Holders.ColumnKeyProvider.GetColumn("Filter");
            CodeColumn = Core.Holders.ColumnKeyProvider.GetColumn("Code");
            SketchFilterColumn = Core.Holders.ColumnKeyProvider.GetColumn("SchetFilter");
            ReportPrefixColumn = Core.Holders.ColumnKeyProvider.GetColumn("ReportPrefix");
        }
    }
}
