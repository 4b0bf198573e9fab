/*
 * Defines a persistent request sub-item entity stored under IDES.MEDICAL_REQEST_SUBITEM. It maps
 * two money columns and two entity references onto this instance's record, using column names as
 * lookup keys. Money getters cast the stored value directly. Reference getters convert it with
 * Converter.ToEntity, and setters write through ValueWriter.SetValue. Query creation is delegated
 * to sub-item factories, and the static constructor resolves the column keys once.
 */
namespace Billing.Request.Subitem
{
    /// <summary>
    /// 
    /// Медицинская экспертиза заявки (подпозиция)
    /// 
    /// </summary>
    [System.SerializableAttribute]
    public partial class MedicalRequestSubitem : Persistence.PersistentObject
    {
        /// <summary>
        /// The data name is spelled IDES.MEDICAL_REQEST_SUBITEM, and new instances are bound to it
        /// exactly as written.
        /// </summary>
        public MedicalRequestSubitem() :
                base("IDES.MEDICAL_REQEST_SUBITEM")
        {
        }
        protected MedicalRequestSubitem(string DataName) :
                base(DataName)
        {
        }
        /// <summary>
        /// Builds an instance for a given definition, partition and key value, with all the work
        /// done by the base class.
        /// </summary>
        protected MedicalRequestSubitem(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) :
                base(od, apartment, pkValue)
        {
        }
        protected MedicalRequestSubitem(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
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
            // Hands definition, partition and key unchanged to the sub-item query factory.
            return Core.Holders.SubitemQueryFactory.Create(definition, partition, key);
        }
        
        /// <summary>
        /// 
        /// Создает критерии отборки по умолчанию
        /// 
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The default query is based on this sub-item's identity.
            return Core.Holders.SubitemDefaultQueryFactory.Create(Core.Holders.Context.GetIdentity(this));
        }
        /// <summary>
        /// 
        /// PK
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Identifiers.IdValue MedicalRequestSubitemID()
        {
            // The stored column is spelled MedicalReqestSubitemID, unlike the method name. The
            // static constructor uses the same spelling, so both strings must stay identical to
            // the record's column.
            return (Identifiers.IdValue)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalReqestSubitemID")));
        }
        /// <summary>
        /// 
        /// Стоимость ОЭ
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Amounts.MoneyValue MEEcost()
        {
            // Read-only money value cast straight from the record, with no setter in this class.
            return (Amounts.MoneyValue)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MEEcost")));
        }
        /// <summary>
        /// 
        /// Стоимость ЭКМП
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Amounts.MoneyValue EKMPcost()
        {
            // EKMP cost is read the same way as the MEE cost: a direct cast of the stored value,
            // with no setter.
            return (Amounts.MoneyValue)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "EKMPcost")));
        }
        /// <summary>
        /// 
        /// Услуги заявки
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Billing.MedicalRequestItem MedicalRequestItem()
        {
            // Reference to the request item. The column value is converted to an entity before the
            // cast, and the setter below writes into the same column value object.
            return (Billing.MedicalRequestItem)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalRequestItem")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void MedicalRequestItem(Billing.MedicalRequestItem value)
        {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalRequestItem"), value);
        }
        /// <summary>
        /// 
        /// Случай амбулаторного лечения-суммы
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Billing3.CaseSum SchetSluchSum()
        {
            // Reference to the case-sum entity, converted and written in the same way as the
            // request item.
            return (Billing3.CaseSum)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetSluchSum")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void SchetSluchSum(Billing3.CaseSum value)
        {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetSluchSum"), value);
        }
        /// <summary>
        /// Runs once per type and resolves a key for each of the five mapped column names, using
        /// the Reqest spelling for the key column.
        /// </summary>
        static MedicalRequestSubitem()
        {
            MedicalRequestSubitemIDColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalReqestSubitemID");
            MEEcostColumn = Core.Holders.ColumnKeyProvider.GetColumn("MEEcost");
            EKMPcostColumn = Core.Holders.ColumnKeyProvider.GetColumn("EKMPcost");
            MedicalRequestItemColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalRequestItem");
            SchetSluchSumColumn = Core.Holders.ColumnKeyProvider.GetColumn("SchetSluchSum");
        }
    }
}
