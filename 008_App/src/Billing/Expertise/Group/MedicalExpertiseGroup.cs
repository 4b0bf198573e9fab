/*
 * Defines a persistent entity stored under the data name IDES.MEDICAL_EXPERTISE_GROUP. Its
 * constructors pass their arguments to PersistentObject, and its two query overrides hand off to
 * group-specific factories in Core.Holders. Each getter fetches the record for this instance with
 * Accessor.GetRecord, looks up a column value by its string name and casts it. Reference getters
 * first pass the value through Converter.ToEntity, and setters write into the looked-up column
 * value through ValueWriter.SetValue. The static constructor resolves each column name to a key
 * once for the type.
 */
namespace Billing.Expertise.Group
{
    /// <summary>
    /// 
    /// Медицинское экспертное сообщество
    /// 
    /// </summary>
    [System.SerializableAttribute]
    public partial class MedicalExpertiseGroup : Persistence.PersistentObject
    {
        /// <summary>
        /// New instances made with this constructor are bound to IDES.MEDICAL_EXPERTISE_GROUP. The
        /// protected overloads let subclasses, loaders and deserialization supply their own
        /// arguments.
        /// </summary>
        public MedicalExpertiseGroup() :
                base("IDES.MEDICAL_EXPERTISE_GROUP")
        {
        }
        protected MedicalExpertiseGroup(string DataName) :
                base(DataName)
        {
        }
        /// <summary>
        /// Used to build an instance for a given entity definition, partition and primary key
        /// value. Nothing is added beyond the base call.
        /// </summary>
        protected MedicalExpertiseGroup(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) :
                base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// This has the standard deserialization constructor signature, and restoring state is left
        /// entirely to the base class.
        /// </summary>
        protected MedicalExpertiseGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
                base(info, context)
        {
        }
        
        /// <summary>
        /// 
        /// Создает дополнительный критерии отборки
        /// 
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
        {
            // Passes the received definition, partition and key unchanged to the group query
            // factory, so no extra filter is added here.
            return Core.Holders.GroupQueryFactory.Create(definition, partition, key);
        }
        
        /// <summary>
        /// 
        /// Создает критерии отборки по умолчанию
        /// 
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The default query is built from this instance's identity, so it targets the record
            // this object represents.
            return Core.Holders.GroupDefaultQueryFactory.Create(Core.Holders.Context.GetIdentity(this));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public Identifiers.IdValue MedicalExpertiseGroupID()
        {
            // Reads this instance's record and returns the value stored under the column name,
            // cast to IdValue. The same name string is resolved to a key in the static
            // constructor, so renaming the column touches both places.
            return (Identifiers.IdValue)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseGroupID")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public Identifiers2.IdValue ItemsCount()
        {
            // ItemsCount, TakingItemsCount and PeoplesCount have no setters in this class, so
            // their values come only from the stored record.
            return (Identifiers2.IdValue)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ItemsCount")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public Identifiers2.IdValue TakingItemsCount()
        {
            return (Identifiers2.IdValue)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "TakingItemsCount")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public Identifiers2.IdValue PeoplesCount()
        {
            return (Identifiers2.IdValue)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PeoplesCount")));
        }
        /// <summary>
        /// 
        /// Реестр
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Billing.Expertise.Schet.MedicalExpertiseSchet MedicalExpertiseReestr()
        {
            // This is a reference column: the raw column value goes through Converter.ToEntity
            // before the cast, so callers receive a MedicalExpertiseSchet entity rather than the
            // raw column value.
            return (Billing.Expertise.Schet.MedicalExpertiseSchet)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseReestr")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void MedicalExpertiseReestr(Billing.Expertise.Schet.MedicalExpertiseSchet value)
        {
            // The setter does not replace the column by name. It looks up the column value object
            // the same way the getter does and lets ValueWriter.SetValue write the new entity into
            // it.
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseReestr"), value);
        }
        /// <summary>
        /// 
        /// Ошибки экспертизы
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public ExpertiseErrors.ExpertiseError ExpertiseError()
        {
            // Same entity conversion as the register reference, but the result is cast to
            // ExpertiseError.
            return (ExpertiseErrors.ExpertiseError)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertiseError")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void ExpertiseError(ExpertiseErrors.ExpertiseError value)
        {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertiseError"), value);
        }
        /// <summary>
        /// Runs once for the type, before first use, and resolves every column name used by the
        /// accessors to a key through ColumnKeyProvider.
        /// </summary>
        static MedicalExpertiseGroup()
        {
            MedicalExpertiseGroupIDColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseGroupID");
            ItemsCountColumn = Core.Holders.ColumnKeyProvider.GetColumn("ItemsCount");
            TakingItemsCountColumn = Core.Holders.ColumnKeyProvider.GetColumn("TakingItemsCount");
            PeoplesCountColumn = Core.Holders.ColumnKeyProvider.GetColumn("PeoplesCount");
            MedicalExpertiseReestrColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseReestr");
            ExpertiseErrorColumn = Core.Holders.ColumnKeyProvider.GetColumn("ExpertiseError");
        }
    }
}
