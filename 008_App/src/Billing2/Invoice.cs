using System;

namespace Billing2
{
    /// <summary>
    /// Счет реестра (IDES.SCHET).
    /// </summary>
    [
    System.Serializable(),
    ]
    public partial class Invoice : Persistence.PersistentObject
    {
        // constructors
        
        /// <summary>
        /// Создает новый, недобавленный в хранилище, экземпляр объекта данных "Счет реестра (IDES.SCHET)".
        /// </summary>
        public Invoice() : 
                base("IDES.SCHET")
        {
        }

        /// <summary>
        /// Вызывается для нестандартного создания объекта данных.
        /// </summary>
        /// <param name="DataName">Имя объекта данных.</param>
        protected Invoice(string DataName) : 
                base(DataName)
        {
        }

        /// <summary>
        /// Вызывается для стандартного создания объекта данных.
        /// </summary>
        /// <param name="Datasource">Описание объекта данных.</param>
        /// <param name="securityApartment">Программный объект, ограничивающий права текущего пользователя на изменение данного объекта данных.</param>
        /// <param name="pkValue">Значение первичного ключа объекта данных.</param>
        protected Invoice(Definitions.EntityDefinition Datasource, Sessions.Partition securityApartment, object pkValue) : 
                base(Datasource, securityApartment, pkValue)
        {
        }

        /// <summary>
        /// Используется при объектной сериализации.
        /// </summary>
        /// <param name="info">Данные для сериализации.</param>
        /// <param name="context">Контекст сериализации.</param>
        protected Invoice(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
#region entity members

        /// <summary>
        /// Строит запрос выборки для заданного атрибута.
        /// </summary>
        /// <param name="ds">Описание объекта данных.</param>
        /// <param name="securityApartment">Программный объект ограничения.</param>
        /// <param name="by">Атрибут выборки.</param>
        /// <returns>Команда выборки.</returns>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition ds, Sessions.Partition securityApartment, object by)
        {
            // The query for a given attribute is delegated with the same definition and partition
            // it was called with.
            return Core.Holders.SelectQueries.Build(ds, securityApartment, by);
        }

        /// <summary>
        /// Формирует команду выборки по умолчанию.
        /// </summary>
        /// <returns>Команда выборки.</returns>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The default select is built from this object's identity in the current context.
            return Core.Holders.DefaultSelectQueries.Build(Core.Holders.Context.GetIdentity(this));
        }

        /// <summary>
        /// Обеспечивает инициализацию членов объекта в конструкторе.
        /// </summary>
        protected override void InitializeDefaults()
        {
            base.InitializeDefaults();
            // This runs after the base defaults, so the read-only field set is cleared on top of
            // the state the base set up.
            Core.Holders.ReadOnlyFields.Get(this).Clear();
        }

#endregion entity members
        

#region serivce entity members

        /// <summary>
        /// Возвращает список атрибутов, обладающих каким-либо свойством (атрибутивное шаблонирование).
        /// </summary>
        /// <param name="t">Идентификатор шаблона.</param>
        /// <returns>Контейнер атрибутов.</returns>
        public override Schema.AttributeSet GetRequiredAttributes(Requests.AttributeRequest t)
        {
            // The base set is taken first, so the removals below act on everything the base
            // reports for this request.
            Schema.AttributeSet container = base.GetRequiredAttributes(t);

            // add subset ref:LpuSendValidationContext
            Validation.ValidationContext validationContext 
                = t as Validation.ValidationContext;
            // In any validation context the identifying, period, organization and status
            // attributes are removed from the returned set. Cases stays only for the send context,
            // where it gets a nested IDES.SCHET_SLUCH view built from the same request. In every
            // other validation context it is removed.
            if (validationContext != null)
            {
                Core.Holders.AttributeSets.Remove(container, CodeKey);
                Core.Holders.AttributeSets.Remove(container, LpuCodeKey);
                Core.Holders.AttributeSets.Remove(container, AccountNumberKey);
                Core.Holders.AttributeSets.Remove(container, AccountDateKey);
                Core.Holders.AttributeSets.Remove(container, PeriodStartKey);
                Core.Holders.AttributeSets.Remove(container, LpuKey);
                Core.Holders.AttributeSets.Remove(container, StatusKey);
                if (Core.Holders.Strings.HasTag(validationContext.Label, "LpuSendValidationContext"))
                    Core.Holders.InnerViews.Attach(Core.Holders.AttributeLookup.Find(container, CasesKey), Core.Holders.ViewDefinitions.Create("IDES.SCHET_SLUCH", t));
                else
                    Core.Holders.AttributeSets.Remove(container, CasesKey);
            }

            // The recycler template is checked independently of the validation branch, so a
            // request matching both loses the union of both removal lists.
            if (t is Templates.RecyclerViewTemplate)
            {
                Core.Holders.AttributeSets.Remove(container, SchetActKey);
                Core.Holders.AttributeSets.Remove(container, StatusKey);
            }

            return  container;
        }

        /// <summary>
        /// Validate Value Constraint
        /// </summary>
        /// <returns>Результат валидации.</returns>
        protected override ValidationResults.ValidationResult Validate(Validation.ValidationContext ev)
        {
            ValidationResults.ValidationResult validationResult 
                = base.Validate(ev);

            // The workflow state decides which checks run. State 1 requires the code, the
            // organization code and the organization. State 2 requires at least one invoice
            // record. Any other state adds nothing beyond the base result.
            switch (Core.Holders.Numbers.ToInt32(Core.Holders.WorkflowStates.Get(this)))
            {
                case 1:
                    {
                        if (Core.Holders.NullChecks.IsNull(this.Code))
                            Core.Holders.ValidationMessages.Add(validationResult, this, CodeKey, "Обязательное поле");
                        if (Core.Holders.NullChecks.IsNull(this.LpuCode))
                            Core.Holders.ValidationMessages.Add(validationResult, this, LpuCodeKey, "Обязательное поле");
                        if ((this.Lpu == null))
                            Core.Holders.ValidationMessages.Add(validationResult, this, LpuKey, "Обязательное поле");
                    }
                    break;
                case 2:
                    {
                        // This is an else-if, so the cases' transfer paths are validated only when
                        // records exist and the label carries the send tag. An empty invoice gets
                        // only the missing-records message.
                        if ((Core.Holders.Counts.Count(this.SchetRecords) == 0))
                            Core.Holders.ValidationMessages.Add(validationResult, this, SchetRecordsKey, "Отсутсвуют случаи счет реестра");
                        else if (Core.Holders.Strings.HasTag(ev.Label, "LpuSendValidationContext"))
                            Core.Holders.TransferPaths.Validate(this, ev, CasesKey, validationResult);
                    }
                    break;
            }

            return  validationResult;
        }

        /// <summary>
        /// Производит управление командным потоком.
        /// </summary>
        /// <param name="command">Команда приложения.</param>
        /// <param name="previousCommandResult">Результат предыдущей команды.</param>
        /// <param name="commandArgument">Аргумент к команде.</param>
        /// <param name="context">Контекст команды.</param>
        public override void DefineCommands(Commands.CommandBuilder command, Collections2.QueryResult previousCommandResult, string commandArgument, CommandContexts.CommandContext context)
        {
            // The base commands are defined first. Get and insert are then registered for every
            // call, whatever the argument or context.
            base.DefineCommands(command, previousCommandResult, commandArgument, context);

            Core.Holders.CommandRegistry.Register(command, Collections2.QueryResult.GetCommand);
            Core.Holders.CommandRegistry.Register(command, Collections2.QueryResult.Insert);
        }

        /// <summary>
        /// Accumulates Attribute Value.
        /// </summary>
        /// <param name="dataBindingName">Property descriptor given.</param>
        /// <param name="accumulatorResult">Accumulator arguments.</param>
        protected override void ComputeFieldValue(Rules2.FieldDescriptor dataBindingName, Visits.ContextArgs accumulatorResult)
        {
            // The derived value is picked by a tag in the binding's label. A label with neither
            // tag writes nothing here and falls through to the base call. SluchCount adds up the
            // case counts of every invoice record, so two records with 3 and 2 cases give 5. It
            // walks SchetRecords, while SluchSum below walks Cases.
            if (Core.Holders.Strings.HasTag(Core.Holders.Reader.ReadText(Core.Holders.Names.GetLabel(dataBindingName)), "SluchCount"))
            {
                int sluchCount = 0;
                foreach (BillingRecords.BillingRecord si in this.SchetRecords)
                 sluchCount += Core.Holders.Counts.Count(Core.Holders.RecordGroups.Get(si));
                Core.Holders.ValueWriter.Write(dataBindingName, sluchCount);
            }
            else
            if (Core.Holders.Strings.HasTag(Core.Holders.Reader.ReadText(Core.Holders.Names.GetLabel(dataBindingName)), "SluchSum"))
            {
                // The sum starts at zero, so a case list with no sanctions writes 0 rather than
                // leaving the value empty.
                decimal sluchSum = 0;
                // A case whose sanction is null is skipped rather than counted as zero. For
                // example, sanctions of 100.50, null and 20 give 120.50.
                foreach (App.Billing.Claims.BillingCase si in this.Cases)
                 if (!Core.Holders.NullChecks.IsNull(Core.Holders.CaseSanctions.Get(si))) sluchSum = sluchSum + Core.Holders.Values.ToDecimal(Core.Holders.CaseSanctions.Get(si));
                Core.Holders.ValueWriter.Write(dataBindingName, sluchSum);

            }
            // The base runs after the branches above, for every binding, including those already
            // written here.
            base.ComputeFieldValue(dataBindingName, accumulatorResult);
        }
#endregion service entity members
        
    }
}
