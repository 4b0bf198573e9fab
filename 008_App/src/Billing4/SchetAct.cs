using System;
using System.Collections.Generic;
using Core.Holders;

namespace Billing4
{
    /// <summary>
    /// Предопределенный класс для сущности "Счет ТФОМС"
    /// </summary>
    [Serializable]
    public partial class SchetAct : Persistence.PersistentObject
    {
        /// <summary>
        /// [ПЕРВИЧНЫЙ КЛЮЧ]
        /// <para>Конструктор создания новой сущности "Счет ТФОМС"
        /// </para>
        /// </summary>
        public SchetAct()
            : base("IDES.SCHET_ACT")
        {
        }

        /// <summary>
        /// [ПЕРВИЧНЫЙ КЛЮЧ]
        /// <para>Конструктор создания новой сущности "Счет ТФОМС"
        /// </para>
        /// </summary>
        /// <param name="DataName">Имя сущности, с которой будет связан создаваемый экземпляр.
        /// Имя сущности должно предварительно быть загружено в область метаданных из источника описания сущности</param>
        protected SchetAct(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// [ПЕРВИЧНЫЙ КЛЮЧ]
        /// <para>Конструктор создания экземпляра сущности "Счет ТФОМС" 
        /// с предварительно созданной областью памяти для хранения данных экземпляра 
        /// и областью памяти для хранения метаданных экземпляра</para>
        /// </summary>
        /// <param name="od">Область памяти, в которой хранятся данные экземпляра класса "Счет ТФОМС"</param>
        /// <param name="apartment">Область памяти, в которой хранятся метаданные экземпляра класса "Счет ТФОМС"</param>
        /// <param name="pkValue">Значение идентификатора сущности "Счет ТФОМС"</param>
        protected SchetAct(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// [ПЕРВИЧНЫЙ КЛЮЧ]
        /// <para>Конструктор экземпляра сущности «Счет ТФОМС», используемый при сериализации (при передаче через Remoting).</para>
        /// </summary>
        protected SchetAct(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// <para>Метод, реализующий создание экземпляра сущности типа «Счет ТФОМС».
        /// Этот метод может переопределяться в произволных классах, наследующих от класса «Счет ТФОМС».</para>
        /// </summary>
        /// <param name="od">Область памяти для данных экземпляра.</param>
        /// <param name="apartment">Область памяти для метаданных экземпляра.</param>
        /// <param name="pkValue">Значение первичного ключа.</param>
        /// <returns>Экземпляр сущности типа  _SCHET_ACT.</returns>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue)
        {
            // The per-instance object is built by SchetActFactory from the given definition,
            // partition and key. Overriders must keep the same argument order.
            return SchetActFactory.Create(od, apartment, pkValue);
        }

        /// <summary>
        /// <para>Метод, реализующий создание области данных экземпляра сущности типа «_SCHET_ACT».
        /// Этот метод может переопределяться в произволных классах, наследующих от класса «_SCHET_ACT».
        /// </para>
        /// </summary>
        /// <returns>Созданная область памяти для данных экземпляра сущности типа «Счет ТФОМС».</returns>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The data area is created for this instance's identity from the context.
            return SchetActDataFactory.Create(Context.GetIdentity(this));
        }

        /// <summary>
        /// Получить значение поля "Идентификатор ФАО" из сущности "Счет ТФОМС"
        /// </summary>
        public Identifiers.IdValue SchetActId
        {
            get
            {
                // The stored value is cast directly, so a different column type throws
                // InvalidCastException on read. This property is read-only here.
                return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetActID");
            }
        }

        /// <summary>
        /// Получить значение поля "Итоговая стоимость по счету" из сущности "Счет ТФОМС"
        /// </summary>
        public Amounts.MoneyValue TotalCost
        {
            get
            {
                return (Amounts.MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TotalCost");
            }
        }

        /// <summary>
        /// Получить значение поля "Номер ФАО" из сущности "Счет ТФОМС"
        /// </summary>
        public Identifiers2.IdValue Number
        {
            get
            {
                return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Number");
            }
        }

        /// <summary>
        /// Получить значение поля "Сумма к оплате страховщику" из сущности "Счет ТФОМС"
        /// </summary>
        public Amounts.MoneyValue PayOut
        {
            get
            {
                return (Amounts.MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PayOut");
            }
        }

        /// <summary>
        /// Получить значение связанного объекта <seealso cref="Billing2.Invoice"/> по свойству "Счет" из сущности "Счет ТФОМС" 
        /// </summary>
        public Billing2.Invoice Schet
        {
            get
            {
                // The stored reference is converted to an entity on read. The setter writes the
                // value into the same "Schet" column that the getter reads.
                return (Billing2.Invoice)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Schet"));
            }
            set
            {
                ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Schet"), value);
            }
        }

        /// <summary>
        /// Получить ссылку на коллекцию детей «Элемент счета ФАО» в сущности «Счет ТФОМС» 
        /// </summary>
        public Acts.EntityList SchetActItems
        {
            get
            {
                // Returns the child collection itself, so items added to it belong to this act.
                return (Acts.EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetActItems");
            }
        }

        /// <summary>
        /// Вызывает проверку акта для каждого ЛПУ филиала, найденного в случаях счета, а затем для остальных ЛПУ
        /// </summary>
        public void ForEachLpuSelection(bool fromUI, Callbacks.FillCallback<SchetAct, Dictionary<string, object>, bool> validateAction)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();

            // Two sources for CURRENT_FILLIAL. Outside the UI, when the invoice belongs to a
            // branch other than the current one, only the current branch's id is passed. Otherwise
            // the insurance companies found on the invoice's records are used.
            if ((!fromUI) && (!Equals(FilialReader.GetFilial(SchetReader.GetSchet(this)), CurrentFilial.Get())))
            {
                // A one-element array keeps the same shape (Guid[]) that the callback gets from
                // the query branch below.
                parameters["CURRENT_FILLIAL"] = new System.Guid[] { GuidConverter.ToGuid(FilialIdReader.GetId(CurrentFilial.Get())) };
            }
            else
            {
                // Subquery over the invoice's records (SCHET_ZAP). Grouping by policy, contract
                // subject unit and insurance company makes each combination appear once in the IN
                // list.
                Requests.RequestObject selectStatement = RequestFactory.Create();
                RequestSetup.SetEntityName(selectStatement, "IDES.SCHET_ZAP");
                ((Queries.QueryParams)selectStatement).Filter = EqualsConditionFactory.Create(BillingRecords.BillingRecord.SchetColumn, ValueFactory.Create(GuidConverter.ToGuid(EntityIdReader.GetId(SchetReader.GetSchet(this)))));
                ColumnSetter.SetColumns(selectStatement, ColumnPathFactory.Create(new Columns.ColumnKey[] { BillingRecords.BillingRecord.PolicyColumn, Policies.Policy2.ContractSubjectUnitColumn, App.ContractSubjects.ContractSubjectUnit.insuranceCompanyName }));
                selectStatement.GroupBy = ColumnPathFactory.Create(new Columns.ColumnKey[] { BillingRecords.BillingRecord.PolicyColumn, Policies.Policy2.ContractSubjectUnitColumn, App.ContractSubjects.ContractSubjectUnit.insuranceCompanyName });

                // Loads only the insurance company ids that occur in the subquery, so companies
                // with no records on this invoice are never passed.
                Bindings.Binding binding = BindingFactory.Create("IDES.INSURANCE_COMPANY", InConditionFactory.Create(Insurance6.InsuranceCompany.InsuranceCompanyIdKey, selectStatement, Comparisons.CompareMode.In));
                BindingSetup.AddColumn(binding, Insurance6.InsuranceCompany.InsuranceCompanyIdKey);

                Results.ResultList request = QueryRunner.Execute(binding);

                if ((request != null) && (request.Count > 0))
                {
                    // With more than one company the lookup is repeated as a search with the same
                    // IN condition, and its result replaces the first one. The count is then read
                    // from the new result.
                    if (request.Count > 1)
                    {
                        Searches.SearchRequest search = SearchRequestFactory.Create();
                        ((SearchRequests.SearchRequestImpl)search).EntityName = "IDES.INSURANCE_COMPANY";
                        search.Condition = InConditionFactory.Create(Insurance6.InsuranceCompany.InsuranceCompanyIdKey, selectStatement, Comparisons.CompareMode.In);
                        request = SearchRunner.Execute(search);
                    }

                    // Only the re-run search can reach zero rows here. In that case the method
                    // returns without calling validateAction at all, not even the final pass
                    // below.
                    if (request.Count == 0)
                    {
                        return;
                    }

                    // The array length is the row count, one id per company. The first value of
                    // each row is cast to Guid, so a non-Guid id column throws
                    // InvalidCastException.
                    Guid[] foss = new Guid[request.Count];

                    for (int i = 0; i < request.Count; i++)
                    {
                        foss[i] = (Guid)request[i][0];
                    }
                    parameters["CURRENT_FILLIAL"] = foss;
                }
                else
                {
                    // If the companies query gives null or no rows, CURRENT_FILLIAL holds a column
                    // list built from a null key instead of a Guid array. The callback must accept
                    // both shapes.
                    parameters["CURRENT_FILLIAL"] = ColumnListFactory.Create(new Columns.ColumnKey[] { ColumnKeyFactory.Create(null) });
                }
            }

            // Defaults to a single Guid.Empty, so the final pass receives a non-empty exclusion
            // list even when no clinics were handled per clinic.
            parameters["EXCLUDED_LPUS"] = new Guid[] { Guid.Empty };

            // Per-clinic passes run only when a current branch exists and has at least one clinic.
            // Otherwise only the final pass at the end runs.
            if ((CurrentFilial.Get() != null) && (Counts.Count(LpuListReader.GetLpus(CurrentFilial.Get())) > 0))
            {
                // Collects the ids of all clinics of the current branch, in the branch's list
                // order.
                Guid[] kod_lpus = new Guid[Counts.Count(LpuListReader.GetLpus(CurrentFilial.Get()))];

                for (int i = 0; i < Counts.Count(LpuListReader.GetLpus(CurrentFilial.Get())); i++)
                {
                    kod_lpus[i] = GuidConverter.ToGuid(LpuIdReader.GetId(ActLpuReader.GetLpu((Lpu.IndividualActLpu)LpuListReader.GetLpus(CurrentFilial.Get())[i])));
                }

                // Selects this invoice's cases (SCHET_SLUCH) whose contract clinic is one of the
                // branch's clinics. Grouping by that clinic yields each clinic once, however many
                // cases it has.
                Requests.RequestObject sluchStatement = RequestFactory.Create();
                RequestSetup.SetEntityName(sluchStatement, "IDES.SCHET_SLUCH");

                Conditions.ConditionGroup filter = ConditionGroupFactory.Create();
                ConditionGroupSetup.Add(filter, EqualsConditionFactory.Create(App.Billing.Claims.BillingCase.schetName, ValueFactory.Create(GuidConverter.ToGuid(EntityIdReader.GetId(SchetReader.GetSchet(this))))));
                ConditionGroupSetup.Add(filter, InConditionFactory.Create(ColumnPathFactory.Create(new Columns.ColumnKey[] { App.Billing.Claims.BillingCase.contractSubjectLinkLpuContractName, ContractSubjectLinks.ContractSubjectLinkLpuContract.LpuColumn }), ValueFactory.Create(kod_lpus), Comparisons.CompareMode.In));
                ((Queries.QueryParams)sluchStatement).Filter = filter;

                ColumnSetter.SetColumns(sluchStatement, ColumnPathFactory.Create(new Columns.ColumnKey[] { App.Billing.Claims.BillingCase.contractSubjectLinkLpuContractName, ContractSubjectLinks.ContractSubjectLinkLpuContract.LpuColumn }));
                sluchStatement.GroupBy = ColumnPathFactory.Create(new Columns.ColumnKey[] { App.Billing.Claims.BillingCase.contractSubjectLinkLpuContractName, ContractSubjectLinks.ContractSubjectLinkLpuContract.LpuColumn });

                Rows.RowList temp = RequestRunner.Execute(sluchStatement);

                // Clinics of the branch with no cases on this invoice produce no row, so they get
                // no separate callback.
                if ((temp != null) && (((List<object[]>)temp).Count > 0))
                {
                    for (int i = 0; i < ((List<object[]>)temp).Count; i++)
                    {
                        // The same dictionary is reused for every call: only SELECTED_LPU changes,
                        // and any key the callback adds or alters is seen by later calls. Column 0
                        // is the grouped clinic id, cast to Guid.
                        parameters["SELECTED_LPU"] = new Guid[] { (Guid)temp[i][0] };
                        validateAction(this, parameters);
                    }
                }

                // After the per-clinic passes, all branch clinics are excluded, including those
                // with no cases. The final pass then covers only clinics outside the branch.
                parameters["EXCLUDED_LPUS"] = kod_lpus;
            }
            // Final pass, with Guid.Empty as the selected clinic. Example: a branch with 3
            // clinics, 2 of them on the invoice's cases, gives 2 per-clinic calls plus this one, 3
            // calls in all.
            parameters["SELECTED_LPU"] = new Guid[] { Guid.Empty };
            validateAction(this, parameters);
        }

        /// <summary>
        /// Column keys are resolved once per type, before first use of the class. A name missing
        /// from the metadata fails here, when the type is initialised, not later when a property is
        /// read.
        /// </summary>
        static SchetAct()
        {
            _SchetActID = ColumnKeyProvider.GetColumn("SchetActID");
            _TotalCost = ColumnKeyProvider.GetColumn("TotalCost");
            _Number = ColumnKeyProvider.GetColumn("Number");
            _PayOut = ColumnKeyProvider.GetColumn("PayOut");
            _TotalCostByFilial = ColumnKeyProvider.GetColumn("TotalCostByFilial");
            _Schet = ColumnKeyProvider.GetColumn("Schet");
            _SchetActItems = ColumnKeyProvider.GetColumn("SchetActItems");
        }
    }
}
