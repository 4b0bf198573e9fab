using System;
using Persistence;
using FiasNormDocs;
using ServiceLocator;
using Session = Sessions.Partition;

namespace Addresses
{
    /// <summary>
    /// Сущность для таблицы "Земельные участки"
    /// </summary>
    [System.Serializable()]
    public class AddressObject : EntityBase
    {
        /// <summary>
        /// Each column name here must match the key used by the matching _Fields indexer below.
        /// "IsDelete" is the only one in mixed case, so the exact spelling matters.
        /// </summary>
        private static readonly object SteadGuidColumn = "STEADGUID";
        private static readonly object NumberColumn = "NUMBER";
        private static readonly object RegionCodeColumn = "REGIONCODE";
        private static readonly object PostalCodeColumn = "POSTALCODE";
        private static readonly object IfnsFlColumn = "IFNSFL";
        private static readonly object TerritorialIfnsFlColumn = "TERRIFNSFL";
        private static readonly object IfnsUlColumn = "IFNSUL";
        private static readonly object TerritorialIfnsUlColumn = "TERRIFNSUL";
        private static readonly object OkatoColumn = "OKATO";
        private static readonly object OktmoColumn = "OKTMO";
        private static readonly object UpdateDateColumn = "UPDATEDATE";
        private static readonly object ParentGuidColumn = "PARENTGUID";
        private static readonly object SteadIdColumn = "STEADID";
        private static readonly object PrevIdColumn = "PREVID";
        private static readonly object NextIdColumn = "NEXTID";
        private static readonly object OperStatusColumn = "OPERSTATUS";
        private static readonly object StartDateColumn = "STARTDATE";
        private static readonly object EndDateColumn = "ENDDATE";
        private static readonly object CadNumColumn = "CADNUM";
        private static readonly object IsDeleteColumn = "IsDelete";
        private static readonly object LiveStatusColumn = "LIVESTATUS";
        private static readonly object DivTypeColumn = "DIVTYPE";
        private static readonly object NormDocColumn = "NORMDOC";

        /// <summary>
        /// Binds the entity to "FIAS.STEAD". If this name changes, Create and FindByKey must change
        /// with it.
        /// </summary>
        public AddressObject() : base("FIAS.STEAD")
        { 
        }

        /// <summary>
        /// Lets derived types bind to a different data name.
        /// </summary>
        protected AddressObject(string DataName) : base(DataName)
        {
        }

        protected AddressObject(ObjectDefinition od, Session apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Serialization constructor; it hands the state over to the base class.
        /// </summary>
        protected AddressObject(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)  : base(info, context){}  

        /// <summary>
        /// Builds the query criteria from the definition, session and selector as given.
        /// </summary>
        protected override QueryResult CreateQuery(ObjectDefinition od, Session session, object by) { return new QueryResult(od, session).WhereKey(by);}

        /// <summary>
        /// The object's own identity is its ID alone.
        /// </summary>
        protected override QueryResult CreateIdentityQuery() {return new QueryResult(ID);}

        /// <summary>
        /// Глоб. уникальный идентификатор объекта адресации
        /// </summary>
        public GuidValue SteadGuid {get{ return ((GuidValue)(_Fields["STEADGUID"]));}}

        /// <summary>
        /// Номер земельного участка
        /// </summary>
        public TextValue Number {get{ return ((TextValue)(_Fields["NUMBER"]));}}

        /// <summary>
        /// Код региона
        /// </summary>
        public TextValue RegionCode {get{ return ((TextValue)(_Fields["REGIONCODE"]));}}

        /// <summary>
        /// Почтовый индекс
        /// </summary>
        public TextValue PostalCode {get{ return ((TextValue)(_Fields["POSTALCODE"]));}}

        /// <summary>
        /// Код ИФНС ФЛ
        /// </summary>
        public TextValue IfnsFl {get{ return ((TextValue)(_Fields["IFNSFL"]));}}

        /// <summary>
        /// Код территориального участка ИФНС ФЛ
        /// </summary>
        public TextValue TerritorialIfnsFl {get{ return ((TextValue)(_Fields["TERRIFNSFL"]));}}

        /// <summary>
        /// Код ИФНС ЮЛ
        /// </summary>
        public TextValue IfnsUl {get{ return ((TextValue)(_Fields["IFNSUL"]));}}

        /// <summary>
        /// Код территориального участка ИФНС ЮЛ
        /// </summary>
        public TextValue TerritorialIfnsUl {get{ return ((TextValue)(_Fields["TERRIFNSUL"]));}}

        /// <summary>
        /// Код по ОКАТО
        /// </summary>
        public TextValue Okato {get{ return ((TextValue)(_Fields["OKATO"]));}}

        /// <summary>
        /// Код по ОКТМО
        /// </summary>
        public TextValue Oktmo {get{ return ((TextValue)(_Fields["OKTMO"]));}}

        /// <summary>
        /// Дата  внесения записи
        /// </summary>
        public DateValue UpdateDate {get{ return ((DateValue)(_Fields["UPDATEDATE"]));}}

        /// <summary>
        /// GUID записи родительского объекта (улицы, города, населенного пункта и т.п.)
        /// </summary>
        public GuidValue ParentGuid {get{ return ((GuidValue)(_Fields["PARENTGUID"]));}}

        /// <summary>
        /// Уникальный идентификатор записи. Ключевое поле.
        /// </summary>
        public GuidValue SteadId {get{ return ((GuidValue)(_Fields["STEADID"]));}}

        /// <summary>
        /// Идентификатор записи связывания с предыдушей исторической записью
        /// </summary>
        public GuidValue PrevId {get{ return ((GuidValue)(_Fields["PREVID"]));}}

        /// <summary>
        /// Идентификатор записи  связывания с последующей исторической записью
        /// </summary>
        public GuidValue NextId {get{ return ((GuidValue)(_Fields["NEXTID"]));}}

        /// <summary>
        /// Статус действия над записью – причина появления записи 
        /// (см.описание таблицы OperationStatuses)
        /// </summary>
        public StatusValue OperStatus {get{ return ((StatusValue)(_Fields["OPERSTATUS"]));}}

        /// <summary>
        /// Начало действия записи
        /// </summary>
        public DateValue StartDate {get{ return ((DateValue)(_Fields["STARTDATE"]));}}

        /// <summary>
        /// Окончание действия записи
        /// </summary>
        public DateValue EndDate {get{ return ((DateValue)(_Fields["ENDDATE"]));}}

        /// <summary>
        /// Кадастровый номер
        /// </summary>
        public TextValue CadNum {get{ return ((TextValue)(_Fields["CADNUM"]));}}

        /// <summary>
        /// Признак удаления записи
        /// </summary>
        public FlagValue IsDelete {get{ return ((FlagValue)(_Fields["IsDelete"]));}}

        /// <summary>
        /// Признак действующего адресного объекта
        /// </summary>
        public CodeValue LiveStatus {get{ return ((CodeValue)(_Fields["LIVESTATUS"]));}}

        /// <summary>
        /// Тип владения
        /// </summary>
        public CodeValue DivType {get{ return ((CodeValue)(_Fields["DIVTYPE"]));}}

        /// <summary>
        /// Нормативный документ
        /// </summary>
        public NormDoc NormDoc
        {
            // Unlike the other properties, which return the field wrapper itself, this one unwraps
            // the stored value. A null value comes back as null. A value of another type makes the
            // cast throw InvalidCastException.
            get{ return (NormDoc)_Fields["NORMDOC"].GetValue(); }
            set{ _Fields["NORMDOC"].SetValue(value); }
        }

        /// <summary>
        /// Создать новый объект
        /// </summary>
        public static AddressObject Create(bool initialize = true, Session session = null)
        {
            // Casting to object forces a reference comparison, so any == operator overloaded on
            // Session is not used.
            if ((object)session == null)
            {
                // With no session, the new object comes from EntityFinder. With a session, it
                // comes from KeyedQueryFactory for that session. Both paths use the same
                // "FIAS.STEAD" name as the constructor.
                return (AddressObject)EntityFinder.Create("FIAS.STEAD", initialize);
            }
            return (AddressObject)KeyedQueryFactory.Create(session, "FIAS.STEAD", initialize);
        }

        /// <summary>
        /// Найти объект по ключу
        /// </summary>
        public static AddressObject FindByKey(object key, Session session = null)
        {
            // The same object test as in Create keeps a custom Session equality out of the branch
            // choice.
            if ((object)session == null)
            {
                // With no session, lookup goes through EntityLocator. With a session, it goes
                // through KeyedRecordLookup. The key is passed on unchanged in both cases.
                return (AddressObject)EntityLocator.Find("FIAS.STEAD", key);
            }
            return (AddressObject)KeyedRecordLookup.Find(session, "FIAS.STEAD", key);
        }
    }
}
