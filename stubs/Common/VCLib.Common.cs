using System;
using System.Collections.Generic;
using System.IO;
using VCLib.Entities;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;
using System.Collections;
using VCLib.Common;
using __n3b6f4a19a2f7adfcea97e6ce;

// Stand-in for the vendor framework's namespace VCLib.Common: the files name it in their using lines;
// none of its types is called.
namespace VCLib.Common
{
}

namespace VCLib.Common
{
    /// <summary>Stand-in for the vendor framework's base of the process holders; nothing of it is called.</summary>
    public class ElementBase
    {
    }
}

// Stand-in for the vendor framework's process events and process files (VCLib.Common) as the FIAS
// server's handlers use them: a handler called at the stages of the object save process, the file
// that came with a process as its argument (an uploaded file) and the file operations run on it.
namespace VCLib.Common
{
    /// <summary>Base of the handlers of object process events: called at each stage of the Save process.</summary>
    public abstract partial class ProcessEventHandlerBase : Processing.ProcessHandlerBase
    {
        public override List<ProcessDefinition> GetSubscriptions()
        {
            return new List<ProcessDefinition> { new ProcessDefinition("Save", null) };
        }
    }

    /// <summary>A file given to a process as its argument: a result of no entity (what a "Save" runner takes), with the path where the server keeps it.</summary>
    [Serializable]
    public partial class ProcessFileInfo : Collections2.QueryResult
    {
        public string Path { get; }

        public ProcessFileInfo(string path) : base(null, null)
        {
            Path = path;
        }
    }

    public static partial class ProcessRegistry
    {
        /// <summary>What the process was given to work on (its argument).</summary>
        public static object GetInfo(Process process) => process["Argument"];
    }

    public static partial class ProcessPaths
    {
        /// <summary>The path of the file that the process was given.</summary>
        public static string GetPath(Process process) => ((ProcessFileInfo)ProcessRegistry.GetInfo(process)).Path;
    }

    public static partial class FileSystem
    {
        /// <summary>Runs the file operation of the name ("Delete") on the file.</summary>
        public static void Execute(string path, string operation)
        {
            switch (operation)
            {
                case "Delete":
                    File.Delete(path);
                    break;
                default:
                    throw new NotSupportedException(operation);
            }
        }
    }
}

// Stand-in for the vendor framework's kernel processes KERNEL_INSERT and KERNEL_UPDATE: the save of
// the entity that a process's argument (a QueryResult) stands for.
namespace VCLib.Common
{
    public partial class KernelSaveHandler : Processing.ProcessHandlerBase
    {
        /// <summary>
        /// Saves the entity that the argument holds (new or changed), or the entities that it selects;
        /// the argument is the output's result.
        /// </summary>
        public override void Execute(Process process, ProcessOutput output)
        {
            // A change notice (the keys of rows a process wrote in the store) saves nothing more.
            if (process["Argument"] is VCLib.Collections.KernelChangeSet notice)
            {
                output.Result = notice;
                return;
            }
            Collections2.QueryResult item = process["Argument"] as Collections2.QueryResult
                ?? throw new ArgumentException("The process " + process.Name + " names no entity to save");
            if (item.Entity != null)
                item.Entity.Save();
            else
                foreach (EntityData entity in item.Entities())
                    entity.Save();
            output.Result = item;
        }
    }
}

// Stand-in for the vendor framework's processes and errors (members that the IDES services call):
// an error that stops an operation with its message, and the records a process saves when it runs.
namespace VCLib.Common
{
    [Serializable]
    public partial class OperationException : Exception
    {
        public OperationException(string message) : base(message)
        {
        }
    }

    public partial class Process
    {
        /// <summary>Whether the process writes its steps to the log.</summary>
        public bool EnableLogging { get; set; }

        /// <summary>Whether the process carries data that the calling program gives it.</summary>
        public bool HasClientData { get; set; }

        /// <summary>The records that the process saves when it runs (parameter "Records"), in the order they were added.</summary>
        public List<Record> Records
        {
            get
            {
                List<Record> list = this["Records"] as List<Record>;
                if (list == null)
                    this["Records"] = list = new List<Record>();
                return list;
            }
        }

        public void Add(Record record)
        {
            Records.Add(record);
        }

        /// <summary>
        /// Writes the records added to the process to the store, in order, and empties the list;
        /// then runs the process with the handler that a module registered under its name and
        /// gives its output (null for a process that only saves its records).
        /// </summary>
        public ProcessOutput Execute()
        {
            // A process that opens an entity's card in a context shows it; its output is the entity when the card was accepted.
            if (Name == VCLib.Client.CommandRoutes.OpenForm && Value is EntityData card && this["Context"] is string context)
                return new ProcessOutput { Result = VCLib.SDProcessing.CustomFormAdministrator.ShowForm(card, Interactive, context, this["Owner"]) };
            bool saves = Records.Count > 0;
            foreach (Record record in Records.ToArray())
                record.Store.Write(record);
            Records.Clear();
            // A process that only saves its records needs no handler; any other is run by its handler.
            return saves && !ProcessRegistry.IsRegistered(Name) ? null : ProcessRegistry.Run(this);
        }
    }
}

namespace VCLib.Common
{
    /// <summary>A check of the data that a service received failed; the message says which.</summary>
    [Serializable]
    public partial class ValidationException : Exception
    {
        public ValidationException(string message) : base(message)
        {
        }
    }

    public partial class EntityCollection
    {
        public IEnumerable<EntityData> Rows => this;
    }

    /// <summary>The log of a process run: whether it keeps details, and whether it is important.</summary>
    [Serializable]
    public partial class ProcessLog
    {
        public bool Details { get; set; }
        public bool Important { get; private set; }

        public void SetImportence(bool important)
        {
            Important = important;
        }
    }

    public partial class Process
    {
        public static Process Create(string name) => new Process(name);

        public ProcessLog Log
        {
            get
            {
                ProcessLog log = this["Log"] as ProcessLog;
                if (log == null)
                    this["Log"] = log = new ProcessLog();
                return log;
            }
        }
    }
}

namespace VCLib.Common
{
    public static partial class ExceptionDetails
    {
        /// <summary>The messages of the exception and of its inner exceptions, one a line.</summary>
        public static string Details(this Exception error) => VCLib.Common.Logging.ExceptionHelper.GetFullMessage(error);
    }
}

// Stand-in for the vendor framework's query values and catalogues (VCLib.Common): a value (or an
// attribute path) that a condition compares with, a list of values or columns, the entities that
// a query gives back, and a holder of catalogue entries by code.
namespace VCLib.Common
{
    /// <summary>A value a condition compares with; made from an attribute key it stands for that attribute (a path).</summary>
    [Serializable]
    public partial class QueryParameter : AttributeKey
    {
        public object Value { get; }

        public QueryParameter(object value)
            : base(value is AttributeKey key ? key.Text : Convert.ToString(value), value is AttributeKey path ? path.Names : new string[0])
        {
            Value = value;
        }

        public override object Evaluate(object target) => Value is AttributeKey key ? key.Evaluate(target) : Value;

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            (Value as AttributeKey)?.CollectAttributes(collector);
        }

        /// <summary>The path through the attributes that the parameters stand for.</summary>
        public static AttributeKey Chain(params QueryParameter[] path)
        {
            return new AttributeKey(path);
        }
    }

    /// <summary>A list of values (those an In condition accepts) or of columns.</summary>
    [Serializable]
    public partial class Connection : List<object>
    {
    }

    /// <summary>The entities that a query gives back.</summary>
    [Serializable]
    public partial class EntityCollection : List<VCLib.Entities.EntityData>
    {
        public EntityCollection()
        {
        }

        public EntityCollection(IEnumerable<VCLib.Entities.EntityData> entities) : base(entities)
        {
        }
    }

    /// <summary>The session the server's code works in: it makes new entities.</summary>
    public partial class SessionContext
    {
        public static SessionContext Current { get; } = new SessionContext();

        /// <summary>A new entity of the data name (as the view declared for it, where there is one).</summary>
        public VCLib.Entities.EntityData CreateInstance(string dataName, bool initialize)
        {
            return VCLib.Entities.EntityData.CreateNew(dataName, initialize);
        }

        public static implicit operator Sessions.Partition(SessionContext session) => Sessions.Partition.Default;
    }

    public static partial class PersistentSupport
    {
        public static VCLib.Entities.EntityData CreateNew(string dataName, bool initialize) => SessionContext.Current.CreateInstance(dataName, initialize);
    }

    /// <summary>Brings an entity into a session; the stand-in has one session, so the entity is itself.</summary>
    public static partial class ObjectConverter
    {
        public static T Convert<T>(object entity, object session) => (T)entity;
    }

    public static partial class EntityLink
    {
        public static T Attach<T>(object entity, object session) => (T)entity;
    }

    /// <summary>A process that runs a stored procedure of the server's database with its parameters (ExecStoredProcedureProcess).</summary>
    [Serializable]
    public partial class SpInvokeEntity : Process
    {
        public SpInvokeEntity(string procedure, System.Collections.Hashtable parameters) : base("ExecStoredProcedureProcess")
        {
            this["ParamSPName"] = procedure;
            this["Parameters"] = parameters ?? new System.Collections.Hashtable();
        }
    }

    public static partial class UidGenerator
    {
        public static string NewUid() => Guid.NewGuid().ToString();
    }

    public static partial class EntityTypeCatalog
    {
        /// <summary>The identifier of the entity type of the name.</summary>
        public static object Get(string entityName, string typeName) => (long)Definitions.EntityDefinition.Get(typeName).Id;
    }

    /// <summary>A holder of catalogue entries (such as expertise errors) by their code.</summary>
    public partial class ErrorCatalog<TKey, TValue> : Runtime2.RecordMap<TKey, TValue>
    {
        public bool Contains(TKey key) => ContainsKey(key);

        public TValue Get(TKey key) => this[key];
    }
}

// Stand-in for the vendor framework's process helpers and definitions (VCLib.Common) that the 009_IDES
// handlers and holders use: the processes a handler runs or watches, the errors and
// operations of a process, the helpers that read a process and build its run, the keys and context
// of a query, holders' states, filter operators and entity commands.
namespace VCLib.Common
{
    /// <summary>What a process runs under: its name.</summary>
    public partial class ProcessContext
    {
        public string Name { get; }

        public ProcessContext(string name)
        {
            Name = name;
        }
    }

    /// <summary>An error that stops a process.</summary>
    [Serializable]
    public partial class ProcessException : Exception
    {
        public Process Process { get; }

        public ProcessException(Process process, string message) : base(message)
        {
            Process = process;
        }
    }

    /// <summary>Names a process that a handler runs or watches: the process name, and the data name of its argument or null for any.</summary>
    [Serializable]
    public partial class ProcessDefinition
    {
        public string Name { get; }
        public string DataName { get; }

        public ProcessDefinition(string name, string dataName)
        {
            Name = name;
            DataName = dataName;
        }

        /// <summary>Whether the process has the name and (where one is given) an argument of the data name.</summary>
        public bool Matches(Process process)
        {
            if (!string.Equals(Name, process.Name, StringComparison.OrdinalIgnoreCase))
                return false;
            return DataName == null || string.Equals(DataName, ProcessRegistry.ArgumentDataName(process), StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString() => DataName == null ? Name : Name + "@" + DataName;
    }

    /// <summary>A value that an expression or a process gives back as a reference: the entity (or object) it holds.</summary>
    [Serializable]
    public partial class EntityRef
    {
        public object Expression { get; }

        public EntityRef(object expression)
        {
            Expression = expression;
        }
    }

    public static partial class ProcessHelper
    {
        public static string GetProcessType(Process process) => process.Name;

        /// <summary>The entity the process is run for (its argument, or the entity of its query).</summary>
        public static object DeserializeCommand(Process process)
        {
            object argument = process["Argument"];
            return argument is Collections2.QueryResult query && query.Entity != null ? query.Entity : argument;
        }

        /// <summary>The plain value of a value object (its value) or of an entity (its key).</summary>
        public static object ToValue(object value)
        {
            if (value is DataValue cell)
                value = cell.Value;
            return value is EntityData entity ? entity.Key : value;
        }

        /// <summary>The entity the process is run for (its argument, or the entity of its query).</summary>
        public static EntityData CurrentSender(Process process) => DeserializeCommand(process) as EntityData;

        /// <summary>What the process asks for: its name as the server address of the request.</summary>
        public static ProcessRequestInfo GetProcessRequest(Process process) => new ProcessRequestInfo(process.Name);

        /// <summary>
        /// The request that the run traces (the first of the chain the process was added to, or
        /// itself); with transaction, the transaction of kernel processes (TRANSACTIONPROCESSES)
        /// that the request's handler fills, made at first use and run after the handler.
        /// </summary>
        public static Process GetProcessFromECSTracer(Process process, bool transaction = false)
        {
            Process request = process;
            while (request.Previous != null)
                request = request.Previous;
            if (!transaction)
                return request;
            if (!(request["ECSTracer"] is Process tracer))
            {
                request["ECSTracer"] = tracer = new Process("TRANSACTIONPROCESSES") { Previous = request };
                request.AddCommand(tracer);
            }
            return tracer;
        }

        /// <summary>
        /// Appends the process to the run that the tracer traces (nothing for no process). The run is a change set of
        /// entities: a process that the run already holds for the same entity (e.g. the save of a record) is not appended again.
        /// </summary>
        public static void AppendProcessToECSTracer(Process tracer, Process process)
        {
            if (process != null && !tracer.SubProcesses.Any(traced => traced.Name == process.Name && CurrentSender(process) != null && Equals(CurrentSender(traced), CurrentSender(process))))
                tracer.AddSubprocess(process);
        }

        public static int GetECSTracerCount(Process tracer) => tracer.SubProcesses.Count;

        /// <summary>The kernel process that stores the entity (KERNEL_INSERT for a new one, else KERNEL_UPDATE).</summary>
        public static Process GetProcessFromCollectionFirstElement(object entity)
        {
            EntityData item = entity as EntityData ?? throw new ArgumentException("No entity to store");
            return new Process(item.IsNew() ? "KERNEL_INSERT" : "KERNEL_UPDATE", new Collections2.QueryResult(item));
        }

        /// <summary>The statuses that a work on an entity moves it on to: a loaded schet (4, or 6 from a DBF register) is accepted (5).</summary>
        private static readonly Dictionary<(string, int), int> NextStatuses = new Dictionary<(string, int), int>
        {
            [("IDES.SCHET", 4)] = 5,
            [("IDES.SCHET", 6)] = 5,
        };

        /// <summary>The process that follows the work on the entity: the one that stores it in its next status (where it has one).</summary>
        public static Process GetNextProcess(object entity)
        {
            Process next = GetProcessFromCollectionFirstElement(entity);
            EntityData item = (EntityData)entity;
            object status = item.Definition.GetAttribute("Status") == null ? null : item.Record.Get("Status");
            if (status != null && NextStatuses.TryGetValue((item.DataName, Convert.ToInt32(status)), out int following))
                item.Record.Set("Status", following);
            return next;
        }

        /// <summary>Says whether a client instance must restart the process (parameter "RequiredInstanceAppRestart" is the opposite of the value).</summary>
        public static void ResetRequiredInstanceAppRestart(Process process, bool reset) => process["RequiredInstanceAppRestart"] = !reset;

        /// <summary>Says that the process hands operations back in its output (parameter "OutputOperation").</summary>
        public static void SetProcessOutputOperationOption(Process process, bool value) => process["OutputOperation"] = value;

        public static void AddValueToProcess(Process process, string name, object value) => process[name] = value;

        public static object GetValue(Process process, string name) => process[name];

        /// <summary>The user the server works for (the operator of the entity's process).</summary>
        public static Insurance5.UserRecord GetCurrentOperator(object entity) => Processing.ProcessHandlerBase.CurrentUser;
    
    }

    /// <summary>A part of an entity's key: an attribute and its value.</summary>
    [Serializable]
    public partial class KeyPart
    {
        public string Attribute { get; }
        public object Value { get; }

        public KeyPart(string attribute, object value)
        {
            Attribute = attribute;
            Value = value;
        }
    }

    /// <summary>The context a query reads in: the session (partition) of the running program.</summary>
    [Serializable]
    public partial class DataContext
    {
        public Sessions.Partition Partition { get; }

        public DataContext(Sessions.Partition partition)
        {
            Partition = partition;
        }

        public static DataContext Current() => new DataContext(Sessions.Partition.Default);

        public static DataContext From(DataContext context) => new DataContext(context.Partition);
    }

    /// <summary>A registered entity of the model (its definition) as a trace names it: its caption (data name) and identifier.</summary>
    public partial class TraceFieldSet
    {
        /// <summary>The attributes of the registered entity (a path a load brings along).</summary>
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey ATTRIBUTES = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Attributes");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey ENTITIES = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Entities");

        public Definitions.EntityDefinition Definition { get; }

        public TraceFieldSet(Definitions.EntityDefinition definition)
        {
            Definition = definition;
        }

        public string CAPTION => Definition.Name;

        public int ID => Definition.Id;
    }

    /// <summary>The progress of processes: the last percent and message reported for each, and who is told.</summary>
    public static partial class ProcessProgress
    {
        /// <summary>Told of each report (process, percent, message).</summary>
        public static event Action<Process, double, string> Changed;

        public static void Report(Process process, double percent, string message)
        {
            process["ProgressPercent"] = percent;
            process["ProgressMessage"] = message;
            Changed?.Invoke(process, percent, message);
        }
    }

    /// <summary>Work queued on a process (a stored procedure, a save), run after its handler.</summary>
    public interface IProcessOperation
    {
        void Run(Process process);
    }

    /// <summary>A part of the server (a holder, a module) with its description.</summary>
    public partial interface IComponent
    {
        ComponentInfo Info { get; }
    }

    public partial class ComponentInfo
    {
        public string Caption { get; }

        public ComponentInfo(string caption)
        {
            Caption = caption;
        }
    }

    /// <summary>The state of a holder.</summary>
    public enum ProcessState
    {
        NotLoaded,
        Loaded,
        ProcessError,
        ProcessRollBack,
        ProcessOnRollBack,
    }

    /// <summary>How a handler is registered for a process.</summary>
    public enum ProcessTypes
    {
        Command,
        Subscription,
    }

    /// <summary>What a process asks for; its server address is the process name.</summary>
    public partial class ProcessRequestInfo
    {
        public string ServerAddress { get; }

        public ProcessRequestInfo(string serverAddress)
        {
            ServerAddress = serverAddress;
        }
    }

    public static partial class ProcessHelpers
    {
        /// <summary>The process that runs the stored procedure with the parameters.</summary>
        public static Process GetProcessByProcedure(string procedure, Dictionary<string, object> parameters)
        {
            Hashtable table = new Hashtable();
            foreach (KeyValuePair<string, object> parameter in parameters)
                table[parameter.Key] = parameter.Value;
            return VCLib.Server.StoredProcedure.CreateProcess(procedure, table);
        }
    }

    /// <summary>How a filter compares a field with its value.</summary>
    public enum FilterOperator
    {
        Equal,
        NotEqual,
        LessThan,
        LessOrEqual,
        GreaterThan,
        GreaterOrEqual,
        In,
    }

    public static partial class FilterOperators
    {
        public static VCLib.Expressions.CompareKind ToCompareKind(FilterOperator op)
        {
            switch (op)
            {
                case FilterOperator.NotEqual: return VCLib.Expressions.CompareKind.NotEqual;
                case FilterOperator.LessThan: return VCLib.Expressions.CompareKind.Less;
                case FilterOperator.LessOrEqual: return VCLib.Expressions.CompareKind.LessOrEqual;
                case FilterOperator.GreaterThan: return VCLib.Expressions.CompareKind.Greater;
                case FilterOperator.GreaterOrEqual: return VCLib.Expressions.CompareKind.GreaterOrEqual;
                case FilterOperator.In: return VCLib.Expressions.CompareKind.In;
                default: return VCLib.Expressions.CompareKind.Equal;
            }
        }
    }

    /// <summary>Which attributes of an entity a collection takes: the stored ones (not the collections).</summary>
    public partial class AttributeFilter
    {
        public virtual bool Accepts(Attributes.AttributeDefinition attribute) => !(attribute is InverseReferences.InverseReferenceAttribute);
    }

    /// <summary>A command on an entity that the kernel runs.</summary>
    public partial interface IEntityCommand
    {
        void Execute();
    }

    /// <summary>Stores the entity (new or changed).</summary>
    public partial class SaveEntityCommand : IEntityCommand
    {
        public VCLib.Entities.EntityData Entity { get; }

        public SaveEntityCommand(VCLib.Entities.EntityData entity)
        {
            Entity = entity;
        }

        public void Execute() => Entity.Save();
    }
}
