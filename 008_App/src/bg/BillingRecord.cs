/*
 * Persistent billing-record entity: its stored fields are read through the base field store, and
 * it links to an Invoice (Schet), a Policy2 (Policy) and a collection of BillingCase entries
 * (SchetSluchs). Static factories obtain an instance either through global factories or inside a
 * supplied partition. The computed field SluchSum totals the non-null sums of the cases.
 * Validation adds its own checks only when the linked invoice has status 1. GetRequiredAttributes
 * asks for the column paths that Validate and GetCustomAttribute later read. Column keys are
 * resolved once, in the static constructor, and reused by those methods.
 */
namespace bg
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Persistence;
    using Quantities;
    using Dates;
    using Billing2;
    using Policies;
    using Acts;
    using Sessions;
    using Collections2;
    using Definitions;
    using Rules2;
    using Visits;
    using Requests;
    using Attributes;
    using Validation;
    using ValidationResults;
    using Columns;
    using Requests;
    using App.Billing.Claims;
    using App.Insurance.Directions;
    using BillingItems;
    
    /// <summary>
    /// Данные записи реестра для оказанной медицинской помощи
    /// </summary>
    [Serializable()]
    public partial class BillingRecord : Persistence.PersistentObject
    {
        
        #region Свойства
        
        /// <summary>
        /// SchetZapID
        /// </summary>
        public Identifiers.IdValue SchetZapID
        {
            get
            {
                // Read-only view of the stored value; no setter exists, so this field is never
                // assigned through this class.
                return this.GetFieldValue<Identifiers.IdValue>("SchetZapID");
            }
        }
        
        /// <summary>
        /// Номер записи
        /// </summary>
        public Identifiers2.IdValue N_ZAP
        {
            get
            {
                return this.GetFieldValue<Identifiers2.IdValue>("N_ZAP");
            }
        }
        
        /// <summary>
        /// Фамилия
        /// </summary>
        public Quantities.TextValue FAM
        {
            get
            {
                return this.GetFieldValue<Quantities.TextValue>("FAM");
            }
        }
        
        /// <summary>
        /// Имя
        /// </summary>
        public Quantities.TextValue IM
        {
            get
            {
                return this.GetFieldValue<Quantities.TextValue>("IM");
            }
        }
        
        /// <summary>
        /// Отчество
        /// </summary>
        public Quantities.TextValue OT
        {
            get
            {
                return this.GetFieldValue<Quantities.TextValue>("OT");
            }
        }
        
        /// <summary>
        /// Дата рождения
        /// </summary>
        public Dates.DateValue DR
        {
            get
            {
                return this.GetFieldValue<Dates.DateValue>("DR");
            }
        }
        
        /// <summary>
        /// Номер полиса
        /// </summary>
        public Quantities.TextValue PolicyNumber
        {
            get
            {
                return this.GetFieldValue<Quantities.TextValue>("PolicyNumber");
            }
        }
        
        /// <summary>
        /// DogDms
        /// </summary>
        public Quantities.TextValue DogDms
        {
            get
            {
                return this.GetFieldValue<Quantities.TextValue>("DogDms");
            }
        }
        
        /// <summary>
        /// Номер полиса ОМС
        /// </summary>
        public Quantities.TextValue PolicyOms
        {
            get
            {
                return this.GetFieldValue<Quantities.TextValue>("PolicyOms");
            }
        }
        
        /// <summary>
        /// Счет - Связь с таблицей Счет
        /// </summary>
        public Billing2.Invoice Schet
        {
            get
            {
                // Reference fields are read as entries and cast to the linked type, while the
                // setter below writes the object itself under the same field name; the two must
                // keep using the same name.
                return ((Billing2.Invoice)(this.GetFieldValueAsEntry<Billing2.Invoice>("Schet")));
            }
            set
            {
                this.SetFieldValue("Schet", value);
            }
        }
        
        /// <summary>
        /// Связь с таблицей Policy
        /// </summary>
        public Policies.Policy2 Policy
        {
            get
            {
                // Same pattern as Schet: read as an entry and cast, written through SetFieldValue
                // under the name "Policy". Validate reports an error on this column when the link
                // is null and the invoice status is 1.
                return ((Policies.Policy2)(this.GetFieldValueAsEntry<Policies.Policy2>("Policy")));
            }
            set
            {
                this.SetFieldValue("Policy", value);
            }
        }
        
        /// <summary>
        /// Набор записей случая - Обратная связь с таблицей случаев
        /// </summary>
        public Acts.CaseCollection SchetSluchs
        {
            get
            {
                // The case collection has no setter; it is read here and, in the methods below,
                // through SluchsAccessor. Those methods enumerate it for the sum, the direction
                // checks and the colour lookup.
                return ((Acts.CaseCollection)(this.GetFieldValue<Acts.CaseCollection>("SchetSluchs")));
            }
        }
        #endregion
        
        #region Методы
        /// <summary>
        /// Возвращает статическую сущность записи реестра
        /// </summary>
        /// <param name="fillList">Признак необходимости заполнения списка записей</param>
        /// <param name="partition">Уже существующая сессия, используемая для получения сущности</param>
        public static BillingRecord GetBillingRecord(bool fillList = true, Sessions.Partition partition = null)
        {
            // Without a partition the instance comes from the global ObjectFactory; with one,
            // ContextFactory creates it inside that partition. Both receive the same entity name
            // and fillList flag.
            if (((object)partition == null))
            {
                return ((BillingRecord)(Core.Holders.ObjectFactory.Create("RENVIFEN.SCHET_ZAP", fillList)));
            }
            return ((BillingRecord)(Core.Holders.ContextFactory.Create(partition, "RENVIFEN.SCHET_ZAP", fillList)));
        }
        
        /// <summary>
        /// Возвращает запись реестра по значению первичного ключа
        /// </summary>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <param name="partition">Уже существующая сессия, используемая для получения сущности</param>
        public static BillingRecord GetBillingRecordByKey(object pkValue, Sessions.Partition partition = null)
        {
            // Same split as GetBillingRecord: SessionFactory looks the key up globally, and
            // ContextSessionFactory looks it up within the given partition.
            if (((object)partition == null))
            {
                return ((BillingRecord)(Core.Holders.SessionFactory.Get("RENVIFEN.SCHET_ZAP", pkValue)));
            }
            return ((BillingRecord)(Core.Holders.ContextSessionFactory.Get(partition, "RENVIFEN.SCHET_ZAP", pkValue)));
        }
        #endregion
        
        #region Конструкторы
        /// <summary>
        /// Создает новую сущность
        /// </summary>
        public BillingRecord() : 
                base("RENVIFEN.SCHET_ZAP")
        {
        }
        
        /// <summary>
        /// Создает новую сущность из расширенного класса
        /// </summary>
        /// <param name="DataName">Наименование хранимой сущности</param>
        protected BillingRecord(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// Создает новую сущность, заполняет поля из строки
        /// </summary>
        /// <param name="definition">Описание сущности</param>
        /// <param name="partition">Сессия данных</param>
        /// <param name="pkValue">Первичный ключ объекта</param>
        protected BillingRecord(Definitions.EntityDefinition definition, Sessions.Partition partition, object pkValue) : 
                base(definition, partition, pkValue)
        {
        }
        #endregion
        
        #region Сериализация
        /// <summary>
        /// Конструктор для сериализации сущности
        /// </summary>
        /// <param name="info">Данные для запроса</param>
        /// <param name="context">Контекст</param>
        protected BillingRecord(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        #endregion
        
        #region Методы
        
        /// <summary>
        /// Создает запрос выборки
        /// </summary>
        /// <param name="definition">Описание сущности</param>
        /// <param name="partition">Сессия данных</param>
        /// <param name="key">Условие выбора</param>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
        {
            // Queries for this entity are delegated unchanged to QueryFactory with the definition,
            // partition and key this override receives.
            return Core.Holders.QueryFactory.Create(definition, partition, key);
        }

        /// <summary>
        /// Создает запрос по идентификатору сущности
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The identity query is built from the identity the context holds for this instance,
            // not from a key passed in.
            return Core.Holders.IdentityQueryFactory.Create(Core.Holders.Context.GetIdentity(this));
        }
        
        /// <summary>
        /// Вычисляет значение поля; для SluchSum суммирует суммы случаев
        /// </summary>
        /// <param name="field">Вычисляемое поле</param>
        /// <param name="args">Контекст вычисления</param>
        protected override void ComputeFieldValue(Rules2.FieldDescriptor field, Visits.ContextArgs args)
        {
            // Only the field whose name reads as "SluchSum" is computed here; every other field
            // goes to the fallback at the end.
            if (string.Equals(Core.Holders.Reader.Read(Core.Holders.Names.GetName(field)), "SluchSum"))
            {
                // Starts at zero, so a record with no cases gets a computed sum of 0.
                decimal sum = default(decimal);
                // The enumerator is disposed in the finally block, so it is released even if
                // reading a case sum throws.
                IEnumerator<Collections2.QueryResult> enumerator = Core.Holders.Enumerables.GetEnumerator(Core.Holders.SluchsAccessor.GetSluchs(this));
                try
                {
                    while (enumerator.MoveNext())
                    {
                        BillingCase sluch = ((BillingCase)(enumerator.Current));
                        // Cases with a null sum are skipped rather than counted as zero or
                        // failing. Example: case sums 100, null and 50.5 give 150.5.
                        if ((Core.Holders.NullChecks.IsNull(Core.Holders.CaseSums.GetSum(sluch)) == false))
                        {
                            sum = sum + Core.Holders.Values.ToDecimal(Core.Holders.CaseSums.GetSum(sluch));
                        }
                    }
                }
                finally
                {
                    if ((enumerator != null))
                    {
                        enumerator.Dispose();
                    }
                }
                // The total is written as a boxed decimal, and the method returns at once so the
                // fallback does not overwrite it.
                Core.Holders.ValueWriter.Write(field, ((object)(sum)));
                return;
            }
            // Fields other than SluchSum are computed by the fallback with the original arguments.
            Core.Holders.Fallback.Compute(this, field, args);
        }
        
        /// <summary>
        /// Запрашивает обязательные для заполнения поля
        /// </summary>
        /// <param name="request">Запрос атрибутов</param>
        /// <returns>Список обязательных для заполнения полей</returns>
        public override b99438ccb4d24f9fa9e06ee8a1abfd69.AttributeSet GetRequiredAttributes(a3169876081748a99e817335213d3c27.AttributeRequest request)
        {
            // Starts from the default attribute set for this request, and the branches below add
            // paths to it. When neither branch matches, the default set is returned as is.
            b99438ccb4d24f9fa9e06ee8a1abfd69.AttributeSet attributes = Core.Holders.RequiredAttributes.GetDefault(this, request);
            // For a validation request, the paths that Validate reads are added: the invoice
            // status, the policy link, each case's sumv, and the direction's Summa and Number.
            if ((request is e316718afea1432f9464ccc6145b4e15.ValidationContext))
            {
                // A path runs through several columns: from this record's Schet column to the
                // invoice's status column.
                attributes.Add(Core.Holders.PathFactory.Create(new __n03c00bd52382089bf71981a9.ColumnKey[] {
                                schetColumn,
                                Billing2.Invoice.StatusName}));
                attributes.Add(Core.Holders.SingleColumnPath.Create(policyColumn));
                attributes.Add(Core.Holders.PathFactory.Create(new __n03c00bd52382089bf71981a9.ColumnKey[] {
                                schetSluchsColumn,
                                BillingCase.sumvName}));
                // The direction's sum and number are reached from each case through its direction
                // link, matching how Validate groups and subtracts by direction.
                attributes.Add(Core.Holders.PathFactory.Create(new __n03c00bd52382089bf71981a9.ColumnKey[] {
                                schetSluchsColumn,
                                BillingCase.directionName,
                                Direction.SummaName}));
                attributes.Add(Core.Holders.PathFactory.Create(new __n03c00bd52382089bf71981a9.ColumnKey[] {
                                schetSluchsColumn,
                                BillingCase.directionName,
                                Direction.NumberName}));
            }
            // For an act request, the error text of each case's act item is added;
            // GetCustomAttribute reads that text to choose the colour. The two checks are separate
            // ifs, so a request that matches both gets both groups of paths.
            if ((request is __n0b2868b312abf9b1afafa887.ActRequest))
            {
                attributes.Add(Core.Holders.PathFactory.Create(new __n03c00bd52382089bf71981a9.ColumnKey[] {
                                schetSluchsColumn,
                                BillingCase.schetActItemName,
                                SchetActItem.ErrorsName}));
            }
            return attributes;
        }
        
        /// <summary>
        /// Реализация дополнительных проверок объекта
        /// </summary>
        /// <param name="context">Контекст проверки</param>
        /// <returns>Список ошибок</returns>
        protected override ee0618dded5d47d79da14572450c5230.ValidationResult Validate(e316718afea1432f9464ccc6145b4e15.ValidationContext context)
        {
            // The base validation result is obtained first, and the checks below only append
            // errors to it.
            ee0618dded5d47d79da14572450c5230.ValidationResult result = Core.Holders.Validation.Validate(this, context);
            // The invoice status is converted to an int, and only case 1 has checks; for any other
            // status the base result is returned unchanged.
            switch (Core.Holders.Numbers.ToInt(Core.Holders.InvoiceStatus.GetStatus(Core.Holders.SchetAccessor.GetSchet(this))))
            {
                case 1:
                    // An empty case collection gets one error on the SchetSluchs column, and the
                    // per-direction check is then skipped.
                    if ((Core.Holders.Counts.Count(Core.Holders.SluchsAccessor.GetSluchs(this)) == 0))
                    {
                        Core.Holders.Errors.Add(result, this, schetSluchsColumn, "Необходимо ввести хотя бы 1 случай");
                    }
                    else
                    {
                        // Maps each direction number (as text) to the amount still left on it
                        // after subtracting the sums of the cases in this record that point to it.
                        Dictionary<string, decimal> remainders = new Dictionary<string, decimal>();
                        StringBuilder messages;
                        IEnumerator<Collections2.QueryResult> enumerator = Core.Holders.Enumerables.GetEnumerator(Core.Holders.SluchsAccessor.GetSluchs(this));
                        try
                        {
                            while (enumerator.MoveNext())
                            {
                                BillingCase sluch = ((BillingCase)(enumerator.Current));
                                // Cases without a direction are ignored by the remainder check.
                                if (((object)Core.Holders.CaseDirections.GetDirection(sluch) != null))
                                {
                                    // The first case for a direction seeds the entry with the
                                    // direction's Summa minus this case's sum; later cases
                                    // subtract their own sums from it. Example: direction No. 7
                                    // with Summa 1000 and cases of 600 and 500 gives 400, then
                                    // -100.
                                    if (remainders.ContainsKey(Core.Holders.Texts.ToText(Core.Holders.DirectionNumbers.GetNumber(Core.Holders.CaseDirections.GetDirection(sluch)))))
                                    {
                                        Dictionary<string, decimal> totals = remainders;
                                        string number = Core.Holders.Texts.ToText(Core.Holders.DirectionNumbers.GetNumber(Core.Holders.CaseDirections.GetDirection(sluch)));
                                        totals[number] = totals[number] - Core.Holders.Values.ToDecimal(Core.Holders.CaseSums.GetSum(sluch));
                                    }
                                    else
                                    {
                                        remainders.Add(Core.Holders.Texts.ToText(Core.Holders.DirectionNumbers.GetNumber(Core.Holders.CaseDirections.GetDirection(sluch))), Core.Holders.Values.ToDecimal(Core.Holders.DirectionSums.GetSumma(Core.Holders.CaseDirections.GetDirection(sluch))) - Core.Holders.Values.ToDecimal(Core.Holders.CaseSums.GetSum(sluch)));
                                    }
                                }
                            }
                        }
                        finally
                        {
                            if ((enumerator != null))
                            {
                                enumerator.Dispose();
                            }
                        }
                        // Only directions whose remainder is below zero produce a message; a
                        // remainder of exactly zero passes.
                        messages = new StringBuilder();
                        foreach (KeyValuePair<string, decimal> remainder in remainders)
                        {
                            if (remainder.Value < decimal.Zero)
                            {
                                // One line is added per overspent direction, so several directions
                                // produce one combined error rather than separate errors.
                                messages.AppendLine("Выставленная сумма превышает остаток по направлению №" + remainder.Key);
                            }
                        }
                        if ((messages.Length > 0))
                        {
                            // Drops the last two characters of the text, which on Windows are the
                            // "\r\n" that AppendLine placed after the final message, before the
                            // text is attached as a single error on the SchetSluchs column.
                            messages.Remove((messages.Length - 2), 2);
                            Core.Holders.Errors.Add(result, this, schetSluchsColumn, messages.ToString());
                        }
                    }
                    // A missing policy is reported for status 1 whether or not cases exist,
                    // because this check sits outside the if/else above.
                    if (((object)Core.Holders.PolicyAccessor.GetPolicy(this) == null))
                    {
                        Core.Holders.Errors.Add(result, this, policyColumn, "Обязательное поле");
                    }
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Возвращает описание иконки статуса для поля
        /// </summary>
        /// <param name="fieldName">Поле, для которого запрашивается иконка</param>
        /// <param name="status">Значение статуса для этого столбца</param>
        /// <returns>Описание изображения</returns>
        public override string GetCustomAttribute(string fieldName, string status)
        {
            // Only the "COLOR_TYPE" field is decided here; any other field name goes directly to
            // the default lookup at the end.
            if ((string.Equals(fieldName, "COLOR_TYPE") == true))
            {
                // The enumerator is disposed in the finally block, which also runs when one of the
                // returns inside the loop exits.
                IEnumerator<Collections2.QueryResult> enumerator = Core.Holders.Enumerables.GetEnumerator(Core.Holders.SluchsAccessor.GetSluchs(this));
                try
                {
                    while (enumerator.MoveNext())
                    {
                        BillingCase sluch = ((BillingCase)(enumerator.Current));
                        // The first case that has an act item decides the result: "ERROR" if that
                        // item has error text, otherwise "GREEN". Cases after it are not examined,
                        // and cases without an act item are skipped.
                        if (((object)Core.Holders.CaseActItems.GetActItem(sluch) != null))
                        {
                            if (Core.Holders.TextChecks.HasText(Core.Holders.ActItemErrors.GetErrorText(Core.Holders.CaseActItems.GetActItem(sluch))))
                            {
                                return "ERROR";
                            }
                            return "GREEN";
                        }
                    }
                }
                finally
                {
                    if ((enumerator != null))
                    {
                        enumerator.Dispose();
                    }
                }
            }
            // Reached when the field is not COLOR_TYPE or when no case has an act item; the
            // default colour logic then gets the field name and status as given.
            return Core.Holders.ColorTypes.GetDefault(this, fieldName, status);
        }
        #endregion
        
        #region  Кэшированные аттрибуты 
        /// <summary>
        /// Column keys resolved once per type in the static constructor. schetColumn, policyColumn
        /// and schetSluchsColumn are the ones used above, for required paths and as the columns
        /// that validation errors are attached to.
        /// </summary>
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey schetZapIdColumn;
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey nZapColumn;
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey famColumn;
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey imColumn;
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey otColumn;
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey drColumn;
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey policyNumberColumn;
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey dogDmsColumn;
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey policyOmsColumn;
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey schetColumn;
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey policyColumn;
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey schetSluchsColumn;
        private static readonly __n03c00bd52382089bf71981a9.ColumnKey sluchSumColumn;

        /// <summary>
        /// Runs once, before the type is first used, so the readonly keys are set before any
        /// instance method reads them. Each key is looked up by the same field name that the
        /// matching property uses.
        /// </summary>
        static BillingRecord()
        {
            schetZapIdColumn = Core.Holders.ColumnKeyProvider.GetColumn("SchetZapID");
            nZapColumn = Core.Holders.ColumnKeyProvider.GetColumn("N_ZAP");
            famColumn = Core.Holders.ColumnKeyProvider.GetColumn("FAM");
            imColumn = Core.Holders.ColumnKeyProvider.GetColumn("IM");
            otColumn = Core.Holders.ColumnKeyProvider.GetColumn("OT");
            drColumn = Core.Holders.ColumnKeyProvider.GetColumn("DR");
            policyNumberColumn = Core.Holders.ColumnKeyProvider.GetColumn("PolicyNumber");
            dogDmsColumn = Core.Holders.ColumnKeyProvider.GetColumn("DogDms");
            policyOmsColumn = Core.Holders.ColumnKeyProvider.GetColumn("PolicyOms");
            schetColumn = Core.Holders.ColumnKeyProvider.GetColumn("Schet");
            policyColumn = Core.Holders.ColumnKeyProvider.GetColumn("Policy");
            schetSluchsColumn = Core.Holders.ColumnKeyProvider.GetColumn("SchetSluchs");
            // SluchSum has no stored property; it is the field that ComputeFieldValue fills in.
            sluchSumColumn = Core.Holders.ColumnKeyProvider.GetColumn("SluchSum");
        }
        #endregion
    }
}
