using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;
using System.Collections;
using System.Data;
using VCLib.Common;
using __n311cf7ddb24ca552cab15fc6;

// Stand-in for the vendor framework's server caches (VCLib.Server) that the 009_IDES expertise
// resolvers read: the registries that a criterion's query finds.
namespace VCLib.Server
{
    public static partial class Кэш
    {
        /// <summary>
        /// The registries (schets) that have a case for which the query's filter holds, where the
        /// query asks so only cases of the persons of its list (by the policy number of the case's record).
        /// </summary>
        public static VCLib.Common.EntityCollection GetReestrs(__naebf51706cd1bceaacb53499.DataQuery query)
        {
            HashSet<string> persons = query.UsePersonList
                ? new HashSet<string>((query.PersonList ?? "").Split(new[] { ',', ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()))
                : null;
            var result = new VCLib.Common.EntityCollection();
            foreach (EntityData schet in new __naebf51706cd1bceaacb53499.DataQuery(query.EntityName).Execute())
            {
                bool found = false;
                foreach (EntityData record in EntityGraph.Items(schet, "SchetZaps"))
                {
                    if (persons != null && !persons.Contains(Convert.ToString(record.Record.Get("PolicyNumber"))))
                        continue;
                    foreach (EntityData sluch in EntityGraph.Items(record, "SchetSluchs"))
                        if (query.Filter == null || __nb75dea943e97984e81c281da.Criteria.IsTrue(query.Filter, sluch))
                        {
                            found = true;
                            break;
                        }
                    if (found)
                        break;
                }
                if (found)
                    result.Add(schet);
            }
            return result;
        }
    }

    public static partial class EntityRuleHelper
    {
        /// <summary>The value of the formula for the entity.</summary>
        public static object CreateExpression(string formula, object entity, object arguments)
        {
            return string.IsNullOrWhiteSpace(formula) ? null : GEst.Expression.BooleanExpression.Parse(formula).Evaluate(entity);
        }
    }
}

// Stand-in for the vendor framework's server (VCLib.Server) as the 009_IDES handlers use
// it. The server's database is the stand-in's store (stubs/README.md, Store): a
// transaction of it is a transaction of the store; a stored procedure runs where a module registered
// what it does, else the job stops there with a NotSupportedException that names it. Also the reads
// of entities (commands, the kernel's storage), the messages a process sends the client, and the
// server's context.
namespace VCLib.Server
{
    public partial class ServerContext
    {
        public static ServerContext Current { get; } = new ServerContext();

        /// <summary>The kernel of the server program (the registry of its processes).</summary>
        public object Kernel => typeof(VCLib.Common.ProcessRegistry);

        public static System.DateTime EnvironmentTime => System.DateTime.Now;
    
    }

    /// <summary>The kernel's storage: reads and saves of entities.</summary>
    public partial class StorageService
    {
        public static StorageService Storage { get; } = new StorageService();

        public StorageService KernelStorage => this;

        public VCLib.Common.EntityCollection SelectQuery(Command command) => command.Execute();

        public void SaveAs(EntityData entity) => entity.Save();
    }

    public partial class Command
    {
        /// <summary>What the kernel does with the entities read (the kernel process), or null.</summary>
        public IDES.Entities.ActionType ActionType { get; set; }

        /// <summary>The property of the entities the read is for.</summary>
        public Columns.ColumnKey Property { get; set; }

        public string EntityName { get; }
        public ColumnList Columns { get; set; } = new ColumnList();

        /// <summary>The entities read are not kept by the session after use.</summary>
        public bool Disposable { get; set; }

        public Command(string entityName)
        {
            EntityName = entityName;
        }

        /// <summary>The condition an entity must meet; none for all.</summary>
        protected virtual AttributeKey Filter => null;

        /// <summary>The stored entities of the data name (its derived entities included) that the condition accepts, in key order.</summary>
        public EntityCollection Execute()
        {
            __naebf51706cd1bceaacb53499.DataQuery query = new __naebf51706cd1bceaacb53499.DataQuery(EntityName, Filter);
            query.Includes.AddRange(Columns);
            return query.Execute();
        }
    
    }

    /// <summary>The columns (attribute paths) a read brings.</summary>
    [Serializable]
    public partial class ColumnList : List<AttributeKey>
    {
        public ColumnList()
        {
        }

        public ColumnList(params Columns.ColumnKey[] columns)
        {
            foreach (Columns.ColumnKey column in columns)
                Add(column);
        }

        public ColumnList(Columns.ColumnPath path)
        {
            Add(path);
        }

        public void Add(Columns.ColumnKey column) => base.Add(new AttributeKey(column.Name));

        public void Add(Columns.ColumnPath path) => base.Add(new AttributeKey(path.Select(c => new AttributeKey(c.Name)).ToArray()));
    }

    /// <summary>A read with a condition.</summary>
    [Serializable]
    public partial class ExtendedCommand : Command
    {
        public AttributeKey Condition { get; set; }

        public ExtendedCommand(string entityName) : base(entityName)
        {
        }

        protected override AttributeKey Filter => Condition;
    }

    public enum MessageKind
    {
        Ok,
        OK = Ok,
        OkCancel,
        YesNo,
    }

    public enum MessageIcon
    {
        None,
        Information,
        Warning,
        Error,
    }

    /// <summary>A message box the client shows; its members under both names the handlers give them.</summary>
    [Serializable]
    public partial class ClientMessage
    {
        public MessageKind Kind { get; set; }
        public string Caption { get; set; }
        public MessageIcon Icon { get; set; }
        public string Text { get; set; }

        public MessageKind ButtonsGenerateMessage { get => Kind; set => Kind = value; }
        public string Title { get => Caption; set => Caption = value; }
        public MessageIcon ImageGenerateMessage { get => Icon; set => Icon = value; }
        public string Message { get => Text; set => Text = value; }
    }

    /// <summary>A call the client makes when it gets the output of a process (the name of the client operation and its argument).</summary>
    [Serializable]
    public partial class ClientCall
    {
        public string Name { get; }
        public object Argument { get; }

        public ClientCall(string name, object argument)
        {
            Name = name;
            Argument = argument;
        }
    }

    public static partial class DataAccess
    {
        [ThreadStatic] private static StoreTransaction current;

        /// <summary>The transaction of the server's database that the running process works in (one per thread).</summary>
        public static IDbTransaction GetTransaction()
        {
            if (current == null || current.Connection == null)
                current = new StoreTransaction(new StoreConnection());
            return current;
        }

        public static void ExecuteProcedure(string procedure, Hashtable parameters)
        {
            StoredProcedure.Execute(procedure, parameters);
        }
    }

    /// <summary>A stored procedure of the server's database with its parameters, queued on a process.</summary>
    public partial class StoredProcedure : IProcessOperation
    {
        private static readonly Dictionary<string, Action<Hashtable>> procedures =
            new Dictionary<string, Action<Hashtable>>(StringComparer.OrdinalIgnoreCase);

        public string Name { get; }
        public Hashtable Parameters { get; }

        public StoredProcedure(string name, Hashtable parameters)
        {
            Name = name;
            Parameters = parameters ?? new Hashtable();
        }

        public static StoredProcedure Create(string name, Hashtable parameters) => new StoredProcedure(name, parameters);

        /// <summary>The process that runs the procedure (ExecStoredProcedureProcess, parameters ParamSPName and Parameters).</summary>
        public static Process CreateProcess(string name, Hashtable parameters)
        {
            Process process = new Process("ExecStoredProcedureProcess");
            process["ParamSPName"] = name;
            process["Parameters"] = parameters ?? new Hashtable();
            return process;
        }

        /// <summary>Says what a procedure of the database does (schema "dbo." may be left out).</summary>
        public static void Register(string name, Action<Hashtable> body)
        {
            lock (procedures)
                procedures[Normalize(name)] = body;
        }

        public static void Execute(string name, Hashtable parameters)
        {
            Action<Hashtable> body;
            lock (procedures)
                procedures.TryGetValue(Normalize(name), out body);
            if (body == null)
                throw new NotSupportedException("The database procedure " + name + " is not in the stand-in's store");
            body(parameters ?? new Hashtable());
        }

        private static string Normalize(string name)
        {
            return name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase) ? name.Substring(4) : name;
        }

        public void Run(Process process) => Execute(Name, Parameters);

        public override string ToString() => Name;
    }

    /// <summary>Runs the stored procedure that an ExecStoredProcedureProcess names.</summary>
    public partial class StoredProcedureHandler : Processing.ProcessHandlerBase
    {
        public override List<ProcessDefinition> GetHandledProcesses()
        {
            List<ProcessDefinition> processes = base.GetHandledProcesses();
            processes.Add(new ProcessDefinition("ExecStoredProcedureProcess", null));
            return processes;
        }

        public override void Execute(Process process, ProcessOutput output)
        {
            StoredProcedure.Execute((string)process["ParamSPName"], process["Parameters"] as Hashtable);
        }
    }

    /// <summary>A connection to the server's database, the stand-in's store.</summary>
    public partial class StoreConnection : IDbConnection
    {
        public string ConnectionString { get; set; } = "store";
        public int ConnectionTimeout => 0;
        public string Database => "IDES";
        public ConnectionState State { get; private set; } = ConnectionState.Open;
        public VCLib.Entities.DataStore Store => VCLib.Entities.DataStore.Current;

        public IDbTransaction BeginTransaction() => new StoreTransaction(this);
        public IDbTransaction BeginTransaction(IsolationLevel il) => new StoreTransaction(this);
        public void ChangeDatabase(string databaseName) => throw new NotSupportedException("The stand-in's store is one database");
        public void Close() => State = ConnectionState.Closed;
        public IDbCommand CreateCommand() => throw new NotSupportedException("The stand-in's store runs no SQL");
        public void Open() => State = ConnectionState.Open;
        public void Dispose() => Close();
    }

    /// <summary>A transaction of the store: what it wrote stays written (the store saves each write).</summary>
    public partial class StoreTransaction : IDbTransaction
    {
        public StoreTransaction(StoreConnection connection)
        {
            StoreConnection = connection;
        }

        public StoreConnection StoreConnection { get; private set; }
        public IDbConnection Connection => StoreConnection;
        public IsolationLevel IsolationLevel => IsolationLevel.ReadCommitted;

        public void Commit() => StoreConnection = null;
        public void Rollback() => throw new NotSupportedException("The stand-in's store keeps each write");
        public void Dispose() => StoreConnection = null;
    }

    public static partial class FunctionHelpers
    {
        /// <summary>A process of the name with the argument.</summary>
        public static VCLib.Common.Process CreateFunction(string name, object argument) => new VCLib.Common.Process(name, argument);
    }
}
