/*
 * Defines a persistent entity stored under IDES.MEDICAL_EXPERTISE_ITEM, whose getters and setters
 * read and write columns of this instance's record by name. Reference columns are converted with
 * Converter.ToEntity. The error list is returned as an EntityList without conversion. The
 * non-obvious part is ComputeFieldValue: when the field being processed is IsTaking, it scans the
 * item's expertise errors and sets the field to true if any error's flag is true. Every other
 * field goes to a fallback processor. Column keys, IsTaking included, are resolved once in the
 * static constructor.
 */
namespace Billing.Expertise.Item
{
    /// <summary>
    /// 
    /// Медицинская экспертиза (условное обозначение)
    /// 
    /// </summary>
    [System.SerializableAttribute]
    public partial class MedicalExpertiseItem : Persistence.PersistentObject
    {
        /// <summary>
        /// New instances made with this constructor are bound to IDES.MEDICAL_EXPERTISE_ITEM. The
        /// other constructors only forward their arguments to PersistentObject.
        /// </summary>
        public MedicalExpertiseItem() :
                base("IDES.MEDICAL_EXPERTISE_ITEM")
        {
        }
        protected MedicalExpertiseItem(string DataName) :
                base(DataName)
        {
        }
        protected MedicalExpertiseItem(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) :
                base(od, apartment, pkValue)
        {
        }
        protected MedicalExpertiseItem(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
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
            // Forwards definition, partition and key unchanged to the item query factory.
            return Core.Holders.ItemQueryFactory.Create(definition, partition, key);
        }
        
        /// <summary>
        /// 
        /// Создает критерии отборки по умолчанию
        /// 
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // Builds the default query from this object's identity, so it selects this item's own
            // record.
            return Core.Holders.ItemDefaultQueryFactory.Create(Core.Holders.Context.GetIdentity(this));
        }
        /// <summary>
        /// 
        /// PK
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Identifiers.IdValue MedicalExpertiseItemID()
        {
            // Primary key, read from the record and cast to IdValue. There is no setter, so the
            // key is never assigned through this class.
            return (Identifiers.IdValue)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseItemID")));
        }
        /// <summary>
        /// 
        /// Реестр медицинских экспертиз
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Billing.Expertise.Schet.MedicalExpertiseSchet MedicalExpertiseSchet()
        {
            // Reference to the owning register. The stored value is converted to an entity before
            // the cast.
            return (Billing.Expertise.Schet.MedicalExpertiseSchet)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseSchet")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void MedicalExpertiseSchet(Billing.Expertise.Schet.MedicalExpertiseSchet value)
        {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseSchet"), value);
        }
        /// <summary>
        /// 
        /// Информация о законченном случае амбулаторного лечения
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public App.Billing.Claims.BillingCase SchetSluch()
        {
            // Links the item to a BillingCase entity, converted from the stored column value in
            // the same way.
            return (App.Billing.Claims.BillingCase)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetSluch")));
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void SchetSluch(App.Billing.Claims.BillingCase value)
        {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetSluch"), value);
        }
        /// <summary>
        /// 
        /// Ошибки
        /// 
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Acts.EntityList MedicalExpertiseErrors()
        {
            // Returns the stored list object as it is, with no ToEntity conversion and no setter.
            return (Acts.EntityList)((Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseErrors")));
        }
        /// <summary>
        /// 
        /// Обработка устанавливаемого свойства
        /// 
        /// </summary>
        protected override void ComputeFieldValue(Rules2.FieldDescriptor field, Visits.ContextArgs args)
        {
            // string.Equals here is an ordinal, case-sensitive comparison, so only a column named
            // exactly IsTaking gets the computed value. Any other spelling falls to the else
            // branch.
            if (string.Equals(Core.Holders.Reader.ReadName(Core.Holders.Names.GetColumn(field)), "IsTaking"))
            {
                // The errors scanned come from ItemErrorsAccessor.GetErrors for this item, not
                // from the MedicalExpertiseErrors getter above.
                global::System.Collections.Generic.IEnumerator<Collections2.QueryResult> errors = Core.Holders.Enumerables.GetEnumerator(Core.Holders.ItemErrorsAccessor.GetErrors(this));
                try
                {
                    while (errors.MoveNext())
                    {
                        // The error's flag is fetched twice: once to test for null and once to
                        // convert to bool, so a null flag counts as not set. For example, with
                        // flags [null, false, true], the first is skipped by the null test, the
                        // second converts to false, and the third sets the field.
                        if (!Core.Holders.NullChecks.IsNull(Core.Holders.ErrorFieldAccessor.GetValue(((MedicalExpertiseErrorModels.MedicalExpertiseError)errors.Current))) && Core.Holders.BooleanConverter.ToBoolean(Core.Holders.ErrorFieldAccessor.GetValue(((MedicalExpertiseErrorModels.MedicalExpertiseError)errors.Current))))
                        {
                            // The first error with a true flag wins, and the return stops the
                            // scan. If no error matches, the field is never written, so IsTaking
                            // keeps its prior value and the fallback is not called for it.
                            Core.Holders.ValueWriter.SetValue(field, true);
                            return;
                        }
                    }
                }
                finally
                {
                    // The finally block disposes the enumerator on the early return, at the normal
                    // end of the loop, and when an exception is thrown inside it.
                    global::System.IDisposable disposable = errors as global::System.IDisposable;
                    if (disposable != null) disposable.Dispose();
                }
            }
            else
            {
                // Every field other than IsTaking is handed to the fallback processor, along with
                // this object and the original arguments.
                Core.Holders.Fallback.ProcessField(this, field, args);
            }
        }
        /// <summary>
        /// Resolves keys for the four mapped columns and for the computed IsTaking column, once per
        /// type.
        /// </summary>
        static MedicalExpertiseItem()
        {
            MedicalExpertiseItemIDColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseItemID");
            MedicalExpertiseSchetColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseSchet");
            SchetSluchColumn = Core.Holders.ColumnKeyProvider.GetColumn("SchetSluch");
            MedicalExpertiseErrorsColumn = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseErrors");
            IsTakingColumn = Core.Holders.ColumnKeyProvider.GetColumn("IsTaking");
        }
    }
}
