/*
 * A persistent entity stored under the data name "RENVIFEN.BASELINE_EXAMINATION". It exposes typed
 * getters and setters over its record's columns, factory methods that create or load instances
 * with or without a partition, and several computed attributes. Initializing a new object stamps
 * the current user and the creation time. The computed Closed, Rest, PolicyRest,
 * PolicyLinkContractProgram and UsedSum values are derived from that creation time and from the
 * linked policy, contract program and contract link. Before saving, validation requests Sum and
 * PolicyRest and rejects a new or changed sum that exceeds the policy rest.
 */
#region Using directives

using System;

using Core.Holders;

#endregion

namespace App.Examinations
{
    /// <summary>
    /// Объемы обследований
    /// </summary>
    [Serializable]
    public partial class BaselineExamination : Persistence.PersistentObject
    {
        /// <summary>
        /// Создание экземпляра класса
        /// </summary>
        public BaselineExamination()
            : base("RENVIFEN.BASELINE_EXAMINATION")
        {
        }

        /// <summary>
        /// Создание экземпляра класса
        /// </summary>
        protected BaselineExamination(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Создание экземпляра класса
        /// </summary>
        protected BaselineExamination(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Создание экземпляра класса
        /// </summary>
        protected BaselineExamination(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context
        )
            : base(info, context) {}

        /// <summary>
        /// Инициализация ключей атрибутов
        /// </summary>
        static BaselineExamination()
        {
            // Column keys are resolved once per type, by column name. Closed, PolicyRest, UsedSum,
            // PolicyLinkContractProgram and Sum are the keys later passed to AttributeValues and
            // AttributeSetWriter. A column rename must therefore change both these names and the
            // string names used in the getters.
            BaselineExaminationID = ColumnKeyProvider.GetColumn("BaselineExaminationID");
            Sum = ColumnKeyProvider.GetColumn("Sum");
            CreationDateTime = ColumnKeyProvider.GetColumn("CreationDateTime");
            HistoryUsedSum = ColumnKeyProvider.GetColumn("HistoryUsedSum");
            Policy = ColumnKeyProvider.GetColumn("Policy");
            Users = ColumnKeyProvider.GetColumn("Users");
            ContractProgram = ColumnKeyProvider.GetColumn("ContractProgram");
            ContractSubjectLinkLpuContract = ColumnKeyProvider.GetColumn("ContractSubjectLinkLpuContract");
            Closed = ColumnKeyProvider.GetColumn("Closed");
            PolicyRest = ColumnKeyProvider.GetColumn("PolicyRest");
            Rest = ColumnKeyProvider.GetColumn("Rest");
            PolicyLinkContractProgram = ColumnKeyProvider.GetColumn("PolicyLinkContractProgram");
            UsedSum = ColumnKeyProvider.GetColumn("UsedSum");
        }

        #region Свойства

        /// <summary>
        /// Query construction is delegated unchanged to QueryBuilder with the same definition,
        /// partition and key.
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
        {
            // The result depends entirely on QueryBuilder; this override adds no filtering of its
            // own.
            return QueryBuilder.Build(definition, partition, key);
        }

        /// <summary>
        /// The identity query is built from the identity that Context holds for this particular
        /// object.
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            return IdentityQuery.Build(Context.GetIdentity(this));
        }

        public Identifiers.IdValue GetBaselineExaminationId()
        {
            // Each getter reads the named column from this object's record and casts it to the
            // property type, so the cast fails at run time if the stored value has another type.
            return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "BaselineExaminationID");
        }

        /// <summary>
        /// Указанная сумма
        /// </summary>
        public Amounts.MoneyValue GetSum()
        {
            return (Amounts.MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Sum");
        }

        /// <summary>
        /// Дата создания
        /// </summary>
        public Dates.DateValue GetCreationDateTime()
        {
            return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CreationDateTime");
        }

        /// <summary>
        /// Использованная сумма
        /// </summary>
        public ActCatalog.CodeValue GetHistoryUsedSum()
        {
            return (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HistoryUsedSum");
        }

        /// <summary>
        /// Полис
        /// </summary>
        public global::Policies.Policy2 GetPolicy()
        {
            // Reference columns go through Converter.ToEntity before the cast, so callers receive
            // the entity object rather than the raw column value.
            return (global::Policies.Policy2)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Policy"));
        }

        /// <summary>
        /// Полис
        /// </summary>
        public void SetPolicy(global::Policies.Policy2 value)
        {
            // Each setter looks up the same column value as its getter and passes it, with the new
            // value, to ValueWriter.Write. The column name string must stay identical in both
            // methods.
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Policy"), value);
        }

        /// <summary>
        /// Пользователь
        /// </summary>
        public Insurance5.UserRecord GetUsers()
        {
            return (Insurance5.UserRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"));
        }

        /// <summary>
        /// Пользователь
        /// </summary>
        public void SetUsers(Insurance5.UserRecord value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
        }

        /// <summary>
        /// Программа контракта
        /// </summary>
        public global::Insurance.ContractPrograms.ContractProgram GetContractProgram()
        {
            return (global::Insurance.ContractPrograms.ContractProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"));
        }

        /// <summary>
        /// Программа контракта
        /// </summary>
        public void SetContractProgram(global::Insurance.ContractPrograms.ContractProgram value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"), value);
        }

        /// <summary>
        /// Контракт
        /// </summary>
        public ContractSubjectLinks.ContractSubjectLinkLpuContract GetContractSubjectLinkLpuContract()
        {
            return (ContractSubjectLinks.ContractSubjectLinkLpuContract)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectLinkLpuContract"));
        }

        /// <summary>
        /// Контракт
        /// </summary>
        public void SetContractSubjectLinkLpuContract(ContractSubjectLinks.ContractSubjectLinkLpuContract value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectLinkLpuContract"), value);
        }

        #endregion Свойства

        #region Методы

        /// <summary>
        /// Создание объекта
        /// </summary>
        /// <param name="initialize">Признак инициализации</param>
        /// <param name="partition">Partition, в котором нужно создать объект</param>
        /// <returns>Созданный объект</returns>
        public static BaselineExamination Open(bool initialize = true, Sessions.Partition partition = null)
        {
            // Without a partition the object is created through ObjectFactory; otherwise
            // ContextFactory creates it inside the given partition. The initialize flag is passed
            // through in both cases.
            if (partition == null)
            {
                return (BaselineExamination)ObjectFactory.Create("RENVIFEN.BASELINE_EXAMINATION", initialize);
            }
            return (BaselineExamination)ContextFactory.Create(partition, "RENVIFEN.BASELINE_EXAMINATION", initialize);
        }

        /// <summary>
        /// Выборка объекта по ID
        /// </summary>
        /// <param name="objID">ID объекта</param>
        /// <param name="partition">Partition, в котором нужно искать объект</param>
        /// <returns>Найденный объект</returns>
        public static BaselineExamination OpenWithKey(object objID, Sessions.Partition partition = null)
        {
            // Loading by key follows the same split: SessionFactory when no partition is given,
            // ContextSessionFactory within the given partition.
            if (partition == null)
            {
                return (BaselineExamination)SessionFactory.Load("RENVIFEN.BASELINE_EXAMINATION", objID);
            }
            return (BaselineExamination)ContextSessionFactory.Load(partition, "RENVIFEN.BASELINE_EXAMINATION", objID);
        }

        /// <summary>
        /// Заполнение значений по умолчанию
        /// </summary>
        protected override void InitializeDefaults()
        {
            // Base defaults run first, then the current user is assigned and the creation time is
            // set to local DateTime.Now. Closed, PolicyLinkContractProgram and UsedSum are all
            // computed from this creation time.
            BaseDefaults.InitializeDefaults(this);
            UserAssignment.SetUsers(this, CurrentUser.Get());
            DateWriter.Write(CreationDates.GetCreationDateTime(this), DateTime.Now);
        }

        /// <summary>
        /// Вычисление атрибутов сущности
        /// </summary>
        /// <param name="attribute">атрибут сущности</param>
        /// <param name="args">контекст вычисления</param>
        protected override void ComputeFieldValue(Rules2.FieldDescriptor attribute, Visits.ContextArgs args)
        {
            // The attribute code selects which value to compute. Codes not listed in the switch
            // are handed to Fallback.
            string AttributeCode = Reader.NotNull(global::Core.Holders.Names.GetCode(attribute));
            switch (AttributeCode)
            {
                case "Rest":
                    // Zero is written before the Closed check, so a closed record always reports a
                    // Rest of 0.
                    bool isClosed = (bool)AttributeValues.Get(this, Closed);
                    ValueWriter.Write(attribute, 0);
                    if (isClosed)
                    {
                        return;
                    }
                    // Rest starts from Sum and subtracts the amount of every billing case on the
                    // policy's kind-5 records whose contract program and contract link are both
                    // the same as this object's. For example, Sum 1000 with matching cases of 300
                    // and 900 gives -200.
                    decimal rest = Values.ToDecimal(SumReader.GetSum(this));
                    foreach (BillingRecords.BillingRecord record in RecordReader.GetRecords(PolicyReader.GetPolicy(this)))
                    {
                        // Billing records of any other kind are skipped, together with all of
                        // their cases.
                        if (Numbers.ToInt32(KindCodes.GetCode(RecordKinds.GetKind(record))) != 5)
                        {
                            continue;
                        }
                        foreach (App.Billing.Claims.BillingCase billingCase in RecordCases.GetCases(record))
                        {
                            // Both references must match; a case that matches only the program or
                            // only the contract link is not subtracted.
                            if (Core.Holders.References.AreSame(ProgramReader.GetContractProgram(this), CasePrograms.GetContractProgram(billingCase)) &&
                                Core.Holders.References.AreSame(LinkReader.GetContractSubjectLinkLpuContract(this), CaseLinks.GetContractSubjectLinkLpuContract(billingCase)))
                            {
                                rest = rest - Values.ToDecimal(CaseAmounts.GetAmount(billingCase));
                            }
                        }
                    }
                    // A negative rest is clamped to zero, so the -200 from the example above is
                    // stored as 0.
                    if (rest < decimal.Zero)
                    {
                        rest = default(decimal);
                    }
                    ValueWriter.Write(attribute, rest);
                    return;
                case "Closed":
                    // False is written first and then overwritten with the comparison result. A
                    // month difference of 3 or more between creation and now closes the record; a
                    // difference of 2 does not.
                    ValueWriter.Write(attribute, false);
                    int elapsed = DateDiffs.Difference(Calendar.DateInterval.Month, DateReader.ToDateTime(CreationDates.GetCreationDateTime(this)), DateTime.Now);
                    ValueWriter.Write(attribute, elapsed > 2);
                    return;
                case "PolicyRest":
                    // PolicyRest stays 0 when there is no policy.
                    decimal Used = default(decimal);
                    if (PolicyReader.GetPolicy(this) != null)
                    {
                        // UsedSum is read with "as int?", so a missing or non-int value becomes
                        // null and matches neither branch, leaving PolicyRest at 0.
                        int? usedKind = AttributeValues.Get(this, UsedSum) as int?;
                        PolicyLinks.PolicyLinkContractProgram link = (PolicyLinks.PolicyLinkContractProgram)AttributeValues.Get(this, PolicyLinkContractProgram);
                        // Kind 1 adds the personal rest from the policy–program link's limit, but
                        // only when that link exists. Kind 2 adds both this rest and the
                        // program-level rest.
                        if ((usedKind == 1) ||
                            (usedKind == 2))
                        {
                            if (link != null)
                            {
                                Used = Used + Values.ToDecimal(LimitReader.GetPersonalRest(PolicyLinkReader.GetLimit(link)));
                            }
                        }
                        // Kind 0 adds only the program limit rest. Kind 2 reaches here as well,
                        // which gives the sum of both sources.
                        if ((usedKind == 0) ||
                            (usedKind == 2))
                        {
                            Used = Used + Values.ToDecimal(LimitReader.GetRest(ProgramLimits.GetLimit(ProgramReader.GetContractProgram(this))));
                        }
                    }
                    ValueWriter.Write(attribute, Used);
                    return;
                case "PolicyLinkContractProgram":
                    // The policy–program link is looked up for this policy and program as of the
                    // creation date. The final argument is passed as null.
                    ValueWriter.Write(attribute, ProgramLinks.Find(PolicyReader.GetPolicy(this), ProgramReader.GetContractProgram(this), CreationDates.GetCreationDateTime(this), default(DateTime?)));
                    return;
                case "UsedSum":
                    // The attribute is marked for recalculation before the count is read.
                    FieldOptions.SetRecalculate(attribute, true);

                    int usedCount;
                    // The count is written only when TryGetUsed succeeds; on failure nothing is
                    // written for the attribute.
                    if (UsageCounter.TryGetUsed(PolicyReader.GetPolicy(this), ProgramReader.GetContractProgram(this), CreationDates.GetCreationDateTime(this), out usedCount, default(DateTime?)))
                    {
                        ValueWriter.Write(attribute, usedCount);
                    }
                    return;
                default:
                    // Every attribute not computed above is computed by the shared fallback.
                    Fallback.ComputeFieldValue(this, attribute, args);
                    return;
            }
        }

        /// <summary>
        /// Добавляет к списку атрибутов сущности дополнительные зависимые атрибуты
        /// </summary>
        /// <param name="fieldInfo">Запрос атрибутов</param>
        /// <returns>Список атрибутов, который необходимо добавить</returns>
        public override global::Attributes.AttributeSet GetRequiredAttributes(AttributeRequests.AttributeRequest fieldInfo)
        {
            // Outside a validation context the base attribute set is returned unchanged.
            global::Attributes.AttributeSet attrs = BaseAttributes.GetRequiredAttributes(this, fieldInfo);
            if (fieldInfo is ValidationContexts.ValidationContext)
            {
                // Sum and PolicyRest are added here so that Validate can read both values when it
                // runs.
                AttributeSetWriter.Add(attrs, Sum);
                AttributeSetWriter.Add(attrs, PolicyRest);
            }

            return attrs;
        }

        /// <summary>
        /// Проверка объекта перед сохранением
        /// </summary>
        /// <param name="fieldInfo">Информация о выполнении сохранения</param>
        /// <returns>Ошибки</returns>
        protected override ValidationResults.ValidationResult Validate(ValidationContexts.ValidationContext fieldInfo)
        {
            // Base rule errors are collected first, and the policy-rest check appends to the same
            // list.
            var errors = BaseValidation.ValidateRules(this, fieldInfo);
            // The limit is checked only for new objects or when Sum has changed, so saving an
            // unchanged Sum never raises this error.
            if (EntityState.IsNew(this) || MoneyState.IsModified(SumReader.GetSum(this)))
            {
                // An empty sum is skipped. The error is raised only when PolicyRest is strictly
                // smaller than Sum: with a rest of 500, a Sum of 600 fails while 500 passes.
                // PolicyRest is unboxed as decimal, matching the decimal the computation writes.
                if (!MoneyState.IsEmpty(SumReader.GetSum(this)) && (((decimal)AttributeValues.Get(this, PolicyRest)) < Values.ToDecimal(SumReader.GetSum(this))))
                {
                    ErrorList.AddError(errors, this, Sum, "Превышен остаток по полису");
                }
            }
            return errors;
        }

        #endregion Методы
    }
}
