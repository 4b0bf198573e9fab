/*
 * Defines a persistent register entity stored under IDES.MEDICAL_EXPERTISE_SCHET. It links an
 * expertise, an invoice and a request, and exposes its items and groups as EntityList values.
 * Accessors read this instance's record by column name. Single references are converted with
 * Converter.ToEntity, while the two list columns are returned as stored. On load, the class first
 * runs the shared load handler and then sets its item count to zero. The static constructor
 * resolves every column key once.
 */
namespace Billing.Expertise.Schet
{
    /// <summary>
    /// 
    /// Реестр медицинских экспертиз
    /// 
    /// </summary>
    [System.SerializableAttribute]
    public partial class MedicalExpertiseSchet : Persistence.PersistentObject
    {
        /// <summary>
        /// New registers made with this constructor are bound to IDES.MEDICAL_EXPERTISE_SCHET. The
        /// other constructors defer to PersistentObject.
        /// </summary>
        public MedicalExpertiseSchet() :
                base("IDES.MEDICAL_EXPERTISE_SCHET")
        {
        }
        protected MedicalExpertiseSchet(string DataName) :
                base(DataName)
        {
        }
        protected MedicalExpertiseSchet(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) :
                base(od, apartment, pkValue)
        {
        }
        protected MedicalExpertiseSchet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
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
            // Delegates unchanged to the register query factory, so no extra filtering is applied
            // here.
            return Core.Holders.SchetQueryFactory.Create(definition, partition, key);
        }
        
        /// <summary>
        /// 
        /// Создает критерии отборки по умолчанию
        /// 
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The default query comes from this register's identity, so it selects its own record.
            return Core.Holders.SchetDefaultQueryFactory.Create(Core.Holders.Context.GetIdentity(this));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public Identifiers.IdValue MedicalExpertiseSchetID()
        {
            // Register primary key cast to IdValue. It is read-only here.
            return (Identifiers.IdValue)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseSchetID")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public Identifiers2.IdValue ItemCount()
        {
            // ItemCount has no setter in this class. OnLoaded writes it directly through
            // SchetItemCountAccessor instead.
            return (Identifiers2.IdValue)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ItemCount")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public MedicalExpertiseModels.MedicalExpertise2 MedicalExpertise()
        {
            // The stored value is converted to an entity and cast to MedicalExpertise2. The setter
            // below writes into the same column value object.
            return (MedicalExpertiseModels.MedicalExpertise2)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertise")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void MedicalExpertise(MedicalExpertiseModels.MedicalExpertise2 value)
        {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertise"), value);
        }
        /// <summary>
        /// 
        /// Счет
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Billing2.Invoice Schet()
        {
            // Invoice reference, converted from the stored column value with Converter.ToEntity.
            return (Billing2.Invoice)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Schet")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void Schet(Billing2.Invoice value)
        {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Schet"), value);
        }
        /// <summary>
        /// 
        /// Заявка на экспертизу
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public MedicalRequests2.MedicalRequest MedicalRequest()
        {
            // Request reference, read and written in the same way as the other single references.
            return (MedicalRequests2.MedicalRequest)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalRequest")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void MedicalRequest(MedicalRequests2.MedicalRequest value)
        {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalRequest"), value);
        }
        /// <summary>
        /// 
        /// Услуги
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Acts.EntityList MedicalExpertiseItems()
        {
            // Items and groups are list columns: they are returned without entity conversion and
            // have no setters, so changes go through the returned list object.
            return (Acts.EntityList)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseItems")));
        }
        /// <summary>
        /// 
        /// Сообщества экспетов
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Acts.EntityList MedicalExpertiseGroups()
        {
            return (Acts.EntityList)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseGroups")));
        }
        protected override void OnLoaded()
        {
            // The shared load handler runs first, so anything it does to the item count is
            // overwritten by the next line.
            Core.Holders.LoadEvents.OnLoaded(this);
            // After every load, ItemCount is set to 0 whatever was stored. For example, a register
            // saved with a count of 5 reads back as 0 once loading completes.
            Core.Holders.NumberWriter.SetValue(Core.Holders.SchetItemCountAccessor.GetItemCount(this), 0);
        }
        /// <summary>
        /// Resolves keys once per type, including ActualItemsCount alongside the columns that have
        /// accessors in this class.
        /// </summary>
        static MedicalExpertiseSchet()
        {
            MedicalExpertiseSchetIDColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseSchetID");
            ItemCountColumn = Core.Holders.ColumnKeyProvider.GetColumn("ItemCount");
            ActualItemsCountColumn = Core.Holders.ColumnKeyProvider.GetColumn("ActualItemsCount");
            MedicalExpertiseColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertise");
            SchetColumn = Core.Holders.ColumnKeyProvider.GetColumn("Schet");
            MedicalRequestColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalRequest");
            MedicalExpertiseItemsColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseItems");
            MedicalExpertiseGroupsColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseGroups");
        }
    }
}
