/*
 * Assigns numbers on insert to case records and containers that have no number yet, continuing
 * from the largest number already used under the same parent. It runs inside the KERNEL_INSERT
 * process at the Before stage. A flag on the root process makes the numbering run at most once per
 * root process. The rest of the file sets up lookup tables and fields for expertise errors and
 * users, simple resolver holder structs, and the IDES module with its registration step and empty
 * lifecycle hooks.
 */
namespace IdesKernel
{
    /// <summary>Нумерация записей отчета при их создании</summary>
    public partial class SequenceNumberRule : Runtime2.RecordMap<string, int>
    {
        /// <summary>Конструктор группы</summary>
        public SequenceNumberRule()
        {
            ServiceLocator.ObjectInitializer.Initialize(this, "");
            Instance = this;
        }

        /// <summary>Подписки группы</summary>
        public override System.Collections.Generic.List<ProcessDefinition> GetSubscriptions()
        {
            // Both subscriptions are to the same insert process, one for each table. OnProcess
            // below checks which kind of entity is the target.
            System.Collections.Generic.List<ProcessDefinition> subscriptions = new System.Collections.Generic.List<VCLib.Common.ProcessDefinition>();
            subscriptions.Add(new VCLib.Common.ProcessDefinition("KERNEL_INSERT", "IDES.SCHET_ZAP"));
            subscriptions.Add(new VCLib.Common.ProcessDefinition("KERNEL_INSERT", "IDES.SCHET_SLUCH"));
            return subscriptions;
        }

        /// <summary>Событие подписчика</summary>
        public override void OnProcess(ProcessStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
        {
            //Действие на типом процесса создания элемента  
            if (string.Equals(process.Name, "KERNEL_INSERT", System.StringComparison.OrdinalIgnoreCase) 
                && stage == ProcessStage.Before)
            {
                //Отчет о госпитализации
                if (ServiceLocator.ProcessTarget.GetTarget(process) is CaseRecord)
                {
                    //Репликации VCLib.Common.Process
                    VCLib.Common.Process replica = ServiceLocator.ProcessReplication.GetRoot(process, false);
                    //GenerationKey
                    string generationKey = "{771CCD27-039E-41DA-9AE5-98D4C0B856D3}";
                    //Если процессом уже была выполнена операция NextNumber, ничего не делаем
                    if (replica[generationKey] != null) return;
                    //Выставляем признак
                    replica[generationKey] = true;
                    // The target is loaded again, with includes along the path record → schet →
                    // containers → records → number. This lets the loops below read every sibling
                    // record's number from the loaded data.
                    var schet_zap = (CaseRecord)ServiceLocator.ProcessTarget.GetTarget(process);
                    schet_zap.Partition = Sessions.Partition.Default;
                    ServiceLocator.LoadOptions.GetIncludes(schet_zap).Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { 
                        CaseRecord.SchetLink, 
                        SchetEntity.ContainersLink, 
                        ContainerEntity.CaseRecordsLink, 
                        CaseRecord.NumberLink
                    }));
                    ServiceLocator.EntityLoader.Load(schet_zap, false);
                    // recs collects records whose number is null, in the order they are
                    // enumerated. max_id starts at 0, so numbering begins at 1 when no record has
                    // a number or no number is positive.
                    var recs = new System.Collections.Generic.List<CaseRecord>();
                    int max_id = 0;
                    // The enumerators are walked by hand in try/finally blocks, so each one is
                    // disposed even if a cast or a field read throws.
                    var containers = ServiceLocator.CaseRecordChildren.GetContainers(schet_zap).GetEnumerator();
                    try
                    {
                        while (containers.MoveNext())
                        {
                            var records = ServiceLocator.ContainerRecords.GetRecords((ContainerEntity)(object)containers.Current).GetEnumerator();
                            try
                            {
                                while (records.MoveNext())
                                {
                                    var rc = (CaseRecord)(object)records.Current;
                                    // Only a null number field marks a record as unnumbered. A
                                    // non-null value counts only if it is larger than the current
                                    // maximum.
                                    if (ServiceLocator.CaseRecordFields.GetNumberField(rc).IsNull) 
                                        recs.Add(rc);
                                    else if (ServiceLocator.FieldValue.GetInt(ServiceLocator.CaseRecordFields.GetNumberField(rc)) > max_id) 
                                        max_id = ServiceLocator.FieldValue.GetInt(ServiceLocator.CaseRecordFields.GetNumberField(rc));
                                }
                            }
                            finally
                            {
                                if (records != null) records.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (containers != null) containers.Dispose();
                    }
                    // Example: the siblings hold numbers 3, null, 7 and null, so max_id is 7 and
                    // recs has two entries, which get 8 and 9 in enumeration order. Existing
                    // numbers are never changed, and gaps such as 4 to 6 are not filled.
                    for (int i = 0; i < recs.Count; i++) ServiceLocator.CaseRecordFields.GetNumberField(recs[i]).Value = (int)(max_id + i + 1);
                }
                //Отчет о посещениях
                else if (ServiceLocator.ProcessTarget.GetTarget(process) is ContainerEntity)
                {
                    //Репликации VCLib.Common.Process
                    VCLib.Common.Process replica = ServiceLocator.ProcessReplication.GetRoot(process, false);
                    //GenerationKey
                    string generationKey = "{4B337CE7-0EA9-4B2A-80CB-0AAB15F862D4}";
                    //Если процессом уже была выполнена операция NextNumber, ничего не делаем
                    if (replica[generationKey] != null) return;
                    //Выставляем признак
                    replica[generationKey] = true;
                    // This branch does the same numbering one level higher. It numbers containers
                    // under their schet, using a separate flag key so the two branches run
                    // independently within one root process.
                    var schet_zap = (ContainerEntity)ServiceLocator.ProcessTarget.GetTarget(process);
                    schet_zap.Partition = Sessions.Partition.Default;
                    // The include path reaches the schet's containers and their numbers. Records
                    // inside the containers are not needed here.
                    ServiceLocator.LoadOptions.GetIncludes(schet_zap).Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] {
                        ContainerEntity.SchetLink, 
                        SchetEntity.ContainersLink, 
                        ContainerEntity.NumberLink
                    }));
                    ServiceLocator.EntityLoader.Load(schet_zap, false);
                    var recs = new System.Collections.Generic.List<ContainerEntity>();
                    int max_id = 0;
                    var items = ServiceLocator.ContainerChildren.GetItems(schet_zap).GetEnumerator();
                    try
                    {
                        while (items.MoveNext())
                        {
                            var rc = (ContainerEntity)(object)items.Current;
                            if (ServiceLocator.ContainerFields.GetNumberField(rc).IsNull)
                                recs.Add(rc);
                            else if (ServiceLocator.FieldValue.GetInt(ServiceLocator.ContainerFields.GetNumberField(rc)) > max_id)
                                max_id = ServiceLocator.FieldValue.GetInt(ServiceLocator.ContainerFields.GetNumberField(rc));
                        }
                    }
                    finally
                    {
                        if (items != null) items.Dispose();
                    }
                    // This is the same rule as for records: unnumbered containers take max_id + 1,
                    // max_id + 2 and so on, in enumeration order.
                    for (int i = 0; i < recs.Count; i++) ServiceLocator.ContainerFields.GetNumberField(recs[i]).Value = (int)(max_id + i + 1);
                }
            }

            // Calls that do not match the insert/Before case, and calls that finish a numbering
            // branch, go on to the shared rule handling.
            ServiceLocator.RuleBase.OnProcess(this, stage, process, output);
        }
    }
}
namespace ActionProcessing
{
    /// <summary>Обработчик действий</summary>
    internal partial class ActionProcessor : ProcessHandlerBase
    {
        /// <summary>Параметры резолвера</summary>
        internal partial struct ResolverEntry
        {
            /// <summary>Конструктор структуры</summary>
            public ResolverEntry(IDES.Server.Resolver.IResolver resolver, ResolveCriteria criteria)
            {
                // The constructor stores the resolver and its criteria together, so a group can
                // keep them as one entry.
                Resolver = resolver;
                Criteria = criteria;
            }
        }

        /// <summary>Группа резолверов</summary>
        internal partial struct ResolverGroup
        {
            /// <summary>Конструктор структуры</summary>
            public ResolverGroup(System.Collections.Generic.List<ActionProcessor.ResolverEntry> resolvers, int type)
            {
                // The list is a reference type, so the caller's list object is stored as is.
                // Entries the caller adds later show up in this group.
                this.Resolvers = resolvers;
                Type = type;
            }
        }
    }
}
namespace Expertise
{
    /// <summary>Аккумулятор ошибок экспертизы</summary>
    public partial class ExpertiseErrorPage : ResolverBase<string, ColumnKey>
    {
        /// <summary>Конструктор аккумулятора</summary>
        public ExpertiseErrorPage()
        {
            // TableName is set first, before the shared initializer runs on this object.
            TableName = "IDES.EXPERTISE_ERROR";
            ServiceLocator.ObjectInitializer.Initialize(this, "");
            Instance = this;
        }

        /// <summary>
        /// Набор полей ошибок экспертизы
        /// </summary>
        protected override AttributeCollector BuildFieldSet()
        {
            // Starts from the base field set and adds five expertise-error columns. The fields of
            // ResolverBase stay included.
            AttributeCollector kp = base.BuildFieldSet();

            kp.Add(ColumnKey.ErrorCode);
            kp.Add(ColumnKey.Period);
            kp.Add(ColumnKey.Stage);
            kp.Add(ColumnKey.Unit);
            kp.Add(ColumnKey.KsgCode);
            return kp;
        }

        /// <summary>
        /// Построение уникального идентификатора для ошибки экспертизы
        /// </summary>
        /// <param name="error">Ошибка экспертизы</param>
        protected override string FormatColumnName(ColumnKey error)
        {
            // The string key for an error column is its Name, converted by TextConvert. Two
            // columns with the same Name therefore get the same key.
            return ServiceLocator.TextConvert.ToText(error.Name);
        }
    }
}
namespace Records
{
    /// <summary>Запись-заглушка</summary>
    public class PlaceholderRecord : RecordBase
    {
        /// <summary>Конструктор записи</summary>
        public PlaceholderRecord() { }
    }
}
namespace Users
{
    /// <summary>Пользователь</summary>
    public class UsersTable : EntityBase
    {
        /// <summary>Конструктор аккумулятора</summary>
        public UsersTable() { ((ResolverBase<System.Guid, UserEntity>)this).TableName = "IDES.USERS"; }

        /// <summary>
        /// Построение запроса списка элементов аккумулятора
        /// </summary>
        protected override AttributeCollector BuildFieldSet()
        {
            // Unlike the expertise page, this starts from a new empty collector, so no base fields
            // are included. Only the five paths below are requested.
            AttributeCollector kp = new __nd98599f87f6c9169782301b5.AttributeCollector();

            // Each path ends in ProcessFlags.Owner. The company is reached three ways: directly,
            // through its region and through its parent.
            kp.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { UserColumns.Role, ProcessFlags.Owner }));
            kp.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { UserColumns.Company, ProcessFlags.Owner }));
            kp.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { UserColumns.Company, InsuranceCompany.Region, ProcessFlags.Owner }));
            kp.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { UserColumns.Company, InsuranceCompany.Parent, ProcessFlags.Owner }));
            kp.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { UserColumns.Department, ProcessFlags.Owner }));

            return kp;
        }
    }
}
namespace Modules
{
    /// <summary>Модуль IDES</summary>
    internal class IdesModule : ModuleBase
    {
        /// <summary>Конструктор компонента модуля</summary>
        public IdesModule(ModuleStarter starter) : base(starter) {}

        /// <summary>Имя модуля</summary>
        public override string ModuleName { get { return "IDES"; } }

        /// <summary>Регистрация модуля</summary>
        public override void RegisterServices()
        {
            // Module registration only hands the starter to the module registry. No other services
            // are registered here.
            ServiceLocator.ModuleRegistry.Register(Starter);
        }

        /// <summary>
        /// The startup, shutdown and reset hooks are overridden with empty bodies, so this module
        /// does nothing at those lifecycle points.
        /// </summary>
        public override void OnStartup()
        {
        }

        public override void OnShutdown()
        {
        }

        public override void OnReset()
        {
        }
    }
}
