/*
 * Maps a payment entity to "RENVIFEN.PAYMENT" with an amount, dates and links to a scheduled
 * payment, a user, a contract subject and a trustee payment. Beyond the column accessors, it
 * checks that payments across a whole schedule do not exceed the agreement amount. It also picks a
 * display colour for trustee payments. Validate walks from this payment to its schedule, then to
 * every scheduled payment and every payment under each one. GetRequiredAttributes asks for column
 * paths that follow the same walk, so that data is requested along with a validation or display
 * request.
 */
namespace Payments
{
    using System; 
    using System.Runtime.Serialization;
    using Core.Holders;
    using Attributes;
    using Requests;
    using Validation;
    using ValidationResults;
    using Columns;
    using Displays;
    using Ides.Scheduling;
    using Ides.Trustee;
    using Ides.Agreements;
    using Insurance5;
    using Contracts.Subjects;
    using PaymentSchedules;
    
    
    /// <summary>
    /// Платеж
    /// </summary>
    [System.Serializable()]
    public partial class Payment : Persistence.PersistentObject
    {
        
        /// <summary>
        /// Public constructor for a new payment, bound to the payment data name.
        /// </summary>
        public Payment() : 
                base("RENVIFEN.PAYMENT")
        {
        }
        
        protected Payment(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// Builds an instance for an existing row, identified by the definition, the partition and
        /// the primary key value.
        /// </summary>
        protected Payment(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        protected Payment(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        /// <summary>
        /// Загрузчик доменного объекта
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, System.Object primaryKey)
        {
            return new QueryResult(definition, partition).WhereKey(primaryKey);
        }
        
        /// <summary>
        /// Создатель нового доменного объекта без сохранения в базе данных
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The key is the identity the context holds for this object, so an unsaved payment can
            // still be matched.
            return new QueryResult(Definition, Partition).WhereKey(Context.GetIdentity(this));
        }
        /// <summary>
        /// Номер по порядку
        /// </summary>
        public Identifiers.IdValue PaymentID()
        {
            return ((Identifiers.IdValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PaymentID")));
        }
        /// <summary>
        /// Сумма
        /// </summary>
        public global::Amounts.MoneyValue Amount()
        {
            // Validate reads this value: when it is null, the agreement-cost check is skipped
            // entirely.
            return ((global::Amounts.MoneyValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Amount")));
        }
        /// <summary>
        /// Дата
        /// </summary>
        public Dates.DateValue Date()
        {
            return ((Dates.DateValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Date")));
        }
        /// <summary>
        /// Дата и время записи
        /// </summary>
        public Dates.DateValue MakeDate()
        {
            return ((Dates.DateValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MakeDate")));
        }
        /// <summary>
        /// Начисление оплаты
        /// </summary>
        public ScheduledPayment ScheduledPayment()
        {
            return ((ScheduledPayment)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ScheduledPayment"))));
        }
        public void ScheduledPayment(ScheduledPayment value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ScheduledPayment"), value);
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
        /// Предмет
        /// </summary>
        public ContractSubject ContractSubject()
        {
            return ((ContractSubject)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubject"))));
        }
        public void ContractSubject(ContractSubject value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubject"), value);
        }
        /// <summary>
        /// Поступление по договору с ОТ
        /// </summary>
        public TrusteePayment TrusteePayment2()
        {
            // TrusteePayment2 and TrusteePayment3 read and write the same "TrusteePayment" column
            // under different method names.
            return ((TrusteePayment)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TrusteePayment"))));
        }
        public void TrusteePayment3(TrusteePayment value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TrusteePayment"), value);
        }
        /// <summary>
        /// Подготовка к сохранению доменного объекта
        /// </summary>
        protected override void InitializeDefaults()
        {
            base.InitializeDefaults();
            this.Users(CurrentUserProvider.GetCurrentUser());
            DateValueWriter.Assign(this.MakeDate(), DateTime.Now);
        }
        /// <summary>
        /// Загрузка списка установленных признаков для элемента выбора
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeRequest request)
        {
            // Starts from the base attribute set and only adds to it, so attributes the base
            // requires are kept.
            AttributeSet attributes = base.GetRequiredAttributes(request);
            // The validation and display branches are independent ifs, so a request that matches
            // both types gets both groups.
            if ((request is ValidationContext))
            {
                attributes.Add(ColumnAttributes.Create(amountKey));
                // Path from this payment's scheduled payment to its schedule, the schedule's
                // agreement and that agreement's amount, the same value Validate reads as the
                // agreement cost.
                attributes.Add(ColumnPathAttributes.Create(new ColumnKey[] {
                            scheduledPaymentKey,
                            Renvifen.Scheduling.ScheduledPayment.paymentScheduleColumn,
                            PaymentSchedule.agreementKey,
                            Agreement2.AmountColumn}));
                // Path to the trustee-payment data of every payment in the schedule, which
                // Validate inspects before deciding whether a payment's amount counts.
                attributes.Add(ColumnPathAttributes.Create(new ColumnKey[] {
                            scheduledPaymentKey,
                            Renvifen.Scheduling.ScheduledPayment.paymentScheduleColumn,
                            PaymentSchedule.scheduledPaymentsKey,
                            Renvifen.Scheduling.ScheduledPayment.paymentsColumn,
                            ColumnKeys.Create("RENVIFEN.TRUSTEE_PAYMENT"),
                            Renvifen.Trustee.TrusteePayment.paymentColumn}));
                // Path to the amount of every payment under every scheduled payment of the
                // schedule, the values Validate sums.
                attributes.Add(ColumnPathAttributes.Create(new ColumnKey[] {
                            scheduledPaymentKey,
                            Renvifen.Scheduling.ScheduledPayment.paymentScheduleColumn,
                            PaymentSchedule.scheduledPaymentsKey,
                            Renvifen.Scheduling.ScheduledPayment.paymentsColumn,
                            amountKey}));
            }
            if ((request is DisplayRequest))
            {
                // For display, the date is requested both through the trustee-payment path and
                // directly, with the trustee-payment key first.
                attributes.Add(ColumnPathAttributes.Create(new ColumnKey[] {
                            ColumnKeys.Create("RENVIFEN.TRUSTEE_PAYMENT"),
                            Renvifen.Trustee.TrusteePayment.paymentColumn,
                            dateKey}));
                attributes.Add(ColumnPathAttributes.Create(new ColumnKey[] {
                            ColumnKeys.Create("RENVIFEN.TRUSTEE_PAYMENT"),
                            dateKey}));
            }
            return attributes;
        }
        /// <summary>
        /// Проверка доменного объекта
        /// </summary>
        protected override ValidationResult Validate(ValidationContext context)
        {
            // Errors found below are added to the base result, so base errors are kept.
            ValidationResult result = base.Validate(context);
            // Если сумма платежа указана, то проверяем, не превышена ли стоимость соглашения.
            if (!MoneyValues.IsNull(this.Amount()))
            {
                // The sum covers every payment under every scheduled payment of the schedule, not
                // just this payment's scheduled payment.
                decimal paidTotal = 0;
                foreach (ScheduledPayment scheduledPayment in PaymentScheduleLinks.GetItems(ScheduledPaymentLinks.GetSchedule(this.ScheduledPayment())))
                    foreach (Payment payment in ScheduledPaymentItems.GetPayments(scheduledPayment))
                    {
                        // An amount counts when the payment is not a TrusteePayment, or is one
                        // with no linked contract. Example: payments of 400 and 700 where the 700
                        // is a trustee payment with a contract give a total of 400.
                        if (!(payment is TrusteePayment) || (TrusteePaymentLinks.GetContract((TrusteePayment)payment) == null))
                            //Платеж не от ОД, либо не по договору с ОТ, то берем сумму
                            paidTotal = paidTotal + Values.ToDecimal(PaymentAmounts.GetAmount(payment));
                    }
                // The schedule is looked up again from this payment's scheduled payment. The
                // agreement amount column must hold a boxed decimal, because the unboxing cast
                // throws on null or on any other type.
                decimal agreementCost = (decimal)ColumnValues.GetValue(PaymentScheduleAgreements.GetAgreement(ScheduledPaymentLinks.GetSchedule(this.ScheduledPayment())), Agreement2.AmountColumn);
                // The comparison is strict, so a total equal to the cost passes. Example: cost
                // 1000 with payments of 400 and 700 gives 1100, which adds an error on the Amount
                // column.
                if (paidTotal >
                    agreementCost) //Суммарно сумма платежа и других платежей уже превышает сумму согл.
                    ValidationErrors.Add(result, this, amountKey, "Превышена стоимость соглашения");
            }
            return result;
        }
        /// <summary>
        /// Расширенное отображение объекта
        /// </summary>
        public override System.String GetCustomAttribute(string name, string value)
        {
            // Only the COLOR_TYPE name on a TrusteePayment instance gets special handling. The
            // name must not be null, because Equals is called on it.
            if (name.Equals("COLOR_TYPE") && this is TrusteePayment)
            {
                TrusteePayment trusteePayment = ((TrusteePayment)(this));
                // A linked contract gives GREEN whatever the date.
                if (!(TrusteePaymentLinks.GetContract(trusteePayment) == null))
                    return "GREEN";
                // The trustee payment date is compared with today at midnight. Example: a date of
                // yesterday gives RED, while today or any later date gives PURPLE.
                if (DateValues.ToDateTime(TrusteePaymentDates.GetDate(trusteePayment)) < DateTime.Now.Date)
                    return "RED";
                else
                    return "PURPLE";
            }
            else
                return base.GetCustomAttribute(name, value);
        }
        /// <summary>
        /// The static constructor runs before the type is first used, so amountKey, dateKey and
        /// scheduledPaymentKey are set before GetRequiredAttributes or Validate read them.
        /// </summary>
        static Payment()
        {
            paymentIdKey = ColumnKeyProvider.GetColumn("PaymentID");
            amountKey = ColumnKeyProvider.GetColumn("Amount");
            dateKey = ColumnKeyProvider.GetColumn("Date");
            makeDateKey = ColumnKeyProvider.GetColumn("MakeDate");
            scheduledPaymentKey = ColumnKeyProvider.GetColumn("ScheduledPayment");
            usersKey = ColumnKeyProvider.GetColumn("Users");
            contractSubjectKey = ColumnKeyProvider.GetColumn("ContractSubject");
            trusteePaymentKey = ColumnKeyProvider.GetColumn("TrusteePayment");
        }
    }
}
