/*
 * Maps a persistent entity to the "RENVIFEN.PAYMENT_SCHEDULE" data name, linking one agreement to
 * a list of scheduled payments. Every accessor reads a column by name from the record returned by
 * Accessor.GetRecord(this). Reference columns are turned into entities by Converter.ToEntity and
 * written back through ValueWriter.Write. InitializeDefaults stamps the current user and the
 * current time. The static constructor resolves column keys that Payment uses to build its
 * attribute paths.
 */
namespace PaymentSchedules
{
    using System; 
    using System.Runtime.Serialization;
    using Core.Holders;
    using Insurance5;
    using Ides.Agreements;
    using Acts;
    
    
    /// <summary>
    /// Начисления оплаты
    /// </summary>
    [System.Serializable()]
    public partial class PaymentSchedule : Persistence.PersistentObject
    {
        
        /// <summary>
        /// Public constructor for a new schedule, bound to the payment schedule data name.
        /// </summary>
        public PaymentSchedule() : 
                base("RENVIFEN.PAYMENT_SCHEDULE")
        {
        }
        
        /// <summary>
        /// Lets a derived type pass its own data name instead of the payment schedule one.
        /// </summary>
        protected PaymentSchedule(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// Builds an instance for an existing row, identified by the definition, the partition and
        /// the primary key value.
        /// </summary>
        protected PaymentSchedule(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor; the base restores state from the serialization info.
        /// </summary>
        protected PaymentSchedule(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        /// <summary>
        /// Загрузчик доменного объекта
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, System.Object primaryKey)
        {
            // Restricts the query to the single row whose key equals the given primary key.
            return new QueryResult(definition, partition).WhereKey(primaryKey);
        }
        
        /// <summary>
        /// Создатель нового доменного объекта без сохранения в базе данных
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The key is the identity the context holds for this object, so an instance that has
            // not been saved can still be matched.
            return new QueryResult(Definition, Partition).WhereKey(Context.GetIdentity(this));
        }
        /// <summary>
        /// Номер по порядку
        /// </summary>
        public Identifiers.IdValue PaymentScheduleID()
        {
            return ((Identifiers.IdValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PaymentScheduleID")));
        }
        /// <summary>
        /// Дата записи
        /// </summary>
        public Dates.DateValue MakeDate()
        {
            // There is no setter; InitializeDefaults fills this date by assigning into the
            // returned value instead of replacing the column.
            return ((Dates.DateValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MakeDate")));
        }
        /// <summary>
        /// Пользователь
        /// </summary>
        public UserRecord Users()
        {
            return ((UserRecord)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"))));
        }
        public void Users(UserRecord value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
        }
        /// <summary>
        /// Соглашение
        /// </summary>
        public Agreement2 Agreement()
        {
            return ((Agreement2)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Agreement"))));
        }
        public void Agreement(Agreement2 value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Agreement"), value);
        }
        /// <summary>
        /// Оплаты по начислению
        /// </summary>
        public ScheduledPaymentList ScheduledPayments()
        {
            // Only a getter exists, so callers work with the returned list itself.
            return ((ScheduledPaymentList)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ScheduledPayments")));
        }
        /// <summary>
        /// Подготовка к сохранению доменного объекта
        /// </summary>
        protected override void InitializeDefaults()
        {
            // The base runs first, so the user and date written below take precedence over any
            // value it sets for those columns.
            base.InitializeDefaults();
            this.Users(CurrentUserProvider.GetCurrentUser());
            // DateTime.Now gives local time including the time of day, not just the date.
            DateValueWriter.Assign(this.MakeDate(), DateTime.Now);
        }
        static PaymentSchedule()
        {
            paymentScheduleIdKey = ColumnKeyProvider.GetColumn("PaymentScheduleID");
            makeDateKey = ColumnKeyProvider.GetColumn("MakeDate");
            usersKey = ColumnKeyProvider.GetColumn("Users");
            agreementKey = ColumnKeyProvider.GetColumn("Agreement");
            scheduledPaymentsKey = ColumnKeyProvider.GetColumn("ScheduledPayments");
        }
    }
}
