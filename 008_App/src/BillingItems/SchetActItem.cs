using System;
using System.Text;
using Core.Holders;

namespace BillingItems
{
    /// <summary>
    /// Предопределенный класс для сущности "Элемент счета ФАО"
    /// </summary>
    [Serializable]
    public partial class SchetActItem : Persistence.PersistentObject
    {
        /// <summary>
        /// [ПЕРВИЧНЫЙ КЛЮЧ]
        /// <para>Конструктор создания новой сущности "Элемент счета ФАО"
        /// </para>
        /// </summary>
        public SchetActItem()
            : base("IDES.SCHET_ACT_ITEM")
        {
        }

        /// <summary>
        /// [ПЕРВИЧНЫЙ КЛЮЧ]
        /// <para>Конструктор создания новой сущности "Элемент счета ФАО"
        /// </para>
        /// </summary>
        /// <param name="DataName">Имя сущности, с которой будет связан создаваемый экземпляр.
        /// Имя сущности должно предварительно быть загружено в область метаданных из источника описания сущности</param>
        protected SchetActItem(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// [ПЕРВИЧНЫЙ КЛЮЧ]
        /// <para>Конструктор создания экземпляра сущности "Элемент счета ФАО" 
        /// с предварительно созданной областью памяти для хранения данных экземпляра 
        /// и областью памяти для хранения метаданных экземпляра</para>
        /// </summary>
        /// <param name="od">Область памяти, в которой хранятся данные экземпляра класса "Элемент счета ФАО"</param>
        /// <param name="apartment">Область памяти, в которой хранятся метаданные экземпляра класса "Элемент счета ФАО"</param>
        /// <param name="pkValue">Значение идентификатора сущности "Элемент счета ФАО"</param>
        protected SchetActItem(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// [ПЕРВИЧНЫЙ КЛЮЧ]
        /// <para>Конструктор экземпляра сущности «Элемент счета ФАО», используемый при сериализации (при передаче через Remoting).</para>
        /// </summary>
        protected SchetActItem(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// <para>Метод, реализующий создание экземпляра сущности типа «Элемент счета ФАО».
        /// Этот метод может переопределяться в произволных классах, наследующих от класса «Элемент счета ФАО».</para>
        /// </summary>
        /// <param name="od">Область памяти для данных экземпляра.</param>
        /// <param name="apartment">Область памяти для метаданных экземпляра.</param>
        /// <param name="pkValue">Значение первичного ключа.</param>
        /// <returns>Экземпляр сущности типа  SCHET_ACT_ITEM.</returns>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue)
        {
            // The instance is created through SchetActItemFactory with the given definition,
            // partition and key.
            return SchetActItemFactory.Create(od, apartment, pkValue);
        }

        /// <summary>
        /// <para>Метод, реализующий создание области данных экземпляра сущности типа «SCHET_ACT_ITEM».
        /// Этот метод может переопределяться в произволных классах, наследующих от класса «SCHET_ACT_ITEM».
        /// </para>
        /// </summary>
        /// <returns>Созданная область памяти для данных экземпляра сущности типа «Элемент счета ФАО».</returns>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The data area is bound to this instance's identity from the context.
            return SchetActItemDataFactory.Create(Context.GetIdentity(this));
        }

        /// <summary>
        /// Получить значение поля "Идентификатор ФАО" из сущности "Элемент счета ФАО"
        /// </summary>
        public Identifiers.IdValue SchetActItemId
        {
            get
            {
                return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetActItemID");
            }
        }

        /// <summary>
        /// Получить значение поля "Описание элемента счета ФАО" из сущности "Элемент счета ФАО"
        /// </summary>
        public Quantities.TextValue SaiDescription
        {
            get
            {
                return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SAIDescription");
            }
        }

        /// <summary>
        /// Получить значение поля "Фаловая запись" из сущности "Элемент счета ФАО"
        /// </summary>
        public Flags.BoolValue IsAddToAct
        {
            get
            {
                // Inclusion flag for the act, read-only here. The cast throws if the column holds
                // another type.
                return (Flags.BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IsAddToAct");
            }
        }

        /// <summary>
        /// Получить значение связанного объекта <seealso cref="Billing4.SchetAct"/> по свойству "Счет ФАО" из сущности "Элемент счета ФАО" 
        /// </summary>
        public Billing4.SchetAct Act
        {
            get
            {
                // Reads the parent act link. The setter writes the same "SchetAct" column, so both
                // sides go through one stored value.
                return (Billing4.SchetAct)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetAct"));
            }
            set
            {
                ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetAct"), value);
            }
        }

        /// <summary>
        /// Получить значение связанного объекта <seealso cref="App.Billing.Claims.BillingCase"/> по свойству "Потребность случая" из сущности "Элемент счета ФАО" 
        /// </summary>
        public App.Billing.Claims.BillingCase SchetSluch
        {
            get
            {
                // The linked case comes from the "SchetSluch" column and is converted to an entity
                // on each read.
                return (App.Billing.Claims.BillingCase)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluch"));
            }
            set
            {
                ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluch"), value);
            }
        }

        /// <summary>
        /// Получить значение связанного объекта <seealso cref="ItemAcceptance.ItemAcceptedByHand"/> по свойству "ItemAcceptedByHand" из сущности "Элемент счета ФАО" 
        /// </summary>
        public ItemAcceptance.ItemAcceptedByHand ItemAcceptedByHand
        {
            get
            {
                // Manual acceptance is a link to a separate entity, read and written through the
                // "ItemAcceptedByHand" column.
                return (ItemAcceptance.ItemAcceptedByHand)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ItemAcceptedByHand"));
            }
            set
            {
                ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ItemAcceptedByHand"), value);
            }
        }

        /// <summary>
        /// Получить ссылку на коллекцию детей «Ошибки элемента счета ФАО» в сущности «Элемент счета ФАО» 
        /// </summary>
        public Acts.EntityList ActItemErrors
        {
            get
            {
                // Returns the live child error collection that CollectErrorText iterates. Changes
                // to it are reflected in the next ErrorText.
                return (Acts.EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ActItemErrors");
            }
        }
        
        /// <summary>
        /// Переопределено формирование ошибок при сохранении сущности SchetActItem
        /// </summary>
        /// <param name="error">Поле, для которого формируется текст ошибки</param>
        /// <param name="a">Контекст формирования ошибки</param>
        protected override void ComputeFieldValue(Rules2.FieldDescriptor error, Visits.ContextArgs a)
        {
            // Only the "ErrorText" field is built here. Every other field keeps the base
            // behaviour, so the name must match exactly (ordinal, case-sensitive comparison).
            if (string.Equals(Reader.GetName(Names.GetFieldInfo(error)), "ErrorText"))
            {
                System.Text.StringBuilder st = new StringBuilder();

                // The codes are joined in collection order, each followed by ";". Example: errors
                // with codes 5 and 12 give "5;12;", with a trailing separator. With no errors
                // nothing is appended.
                foreach (Expertise.ActItemError actitemerror in this.ActItemErrors)
                {
                    st.Append(actitemerror.CodeErrUse.Value).Append(";");
                }

                // The result overwrites the field value each time errors are collected, so the
                // text always matches the current error list rather than accumulating.
                ValueWriter.SetValue(error, st.ToString());
            }
            else
            {
                // Fields other than ErrorText are left to the base class.
                base.ComputeFieldValue(error, a);
            }
        }
        
        /// <summary>
        /// Column keys are resolved once when the type is initialised. The ErrorText key is
        /// registered here even though ErrorText is only filled through CollectErrorText.
        /// </summary>
        static SchetActItem()
        {
            _SchetActItemID = ColumnKeyProvider.GetColumn("SchetActItemID");
            _SAIDescription = ColumnKeyProvider.GetColumn("SAIDescription");
            _IsAddToAct = ColumnKeyProvider.GetColumn("IsAddToAct");
            _SchetAct = ColumnKeyProvider.GetColumn("SchetAct");
            _SchetSluch = ColumnKeyProvider.GetColumn("SchetSluch");
            _ItemAcceptedByHand = ColumnKeyProvider.GetColumn("ItemAcceptedByHand");
            _ActItemErrors = ColumnKeyProvider.GetColumn("ActItemErrors");
            _ErrorText = ColumnKeyProvider.GetColumn("ErrorText");
        }
    }
}
