// Stand-in for the vendor framework's processes: a named request with parameters, run by the
// handler that a module registered under its name, in the calling program (stubs/README.md, Queries and processes).
using System;
using System.Collections.Generic;

namespace VCLib.Common
{
    [Serializable]
    public partial class Process
    {
        public string Name { get; }
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();
        public bool Interactive { get; set; } = true;

        public Process(string name)
        {
            Name = name;
        }

        public object this[string parameter]
        {
            get { Parameters.TryGetValue(parameter, out object value); return value; }
            set { Parameters[parameter] = value; }
        }

        public override string ToString() => Name;
    }

    /// <summary>What a process handler gives back: its result and messages.</summary>
    [Serializable]
    public partial class ProcessOutput
    {
        public object Result { get; set; }
        public List<string> Messages { get; } = new List<string>();
    }

    public static partial class ProcessRegistry
    {
        // The report server's process is the vendor's own (stubs/Reports/PlainReports.cs).
        private static readonly Dictionary<string, Func<Processing.ProcessHandlerBase>> handlers =
            new Dictionary<string, Func<Processing.ProcessHandlerBase>> { ["CREATE_DOCUMENT_SERVER"] = () => new VCLib.Client.PlainReports.DocumentHandler() };

        /// <summary>Registers the handler class that runs the processes of the name.</summary>
        public static void Register(string name, Type handlerType)
        {
            handlers[name] = () => (Processing.ProcessHandlerBase)Activator.CreateInstance(handlerType, true);
        }

        /// <summary>Registers the handler that runs the processes of the name (for the entity of the data name, or any).</summary>
        public static void Register(string name, string dataName, Processing.ProcessHandlerBase handler)
        {
            handlers[dataName == null ? name : name + "@" + dataName] = () => handler;
            if (!handlers.ContainsKey(name))
                handlers[name] = () => handler;
        }

        public static bool IsRegistered(string name) => handlers.ContainsKey(name);

        /// <summary>Runs the process with its registered handler, through its stages (RunStaged), and returns the handler's output.</summary>
        public static ProcessOutput Run(Process process)
        {
            if (!handlers.ContainsKey(process.Name))
                throw new InvalidOperationException("No handler is registered for the process " + process.Name);
            return RunStaged(process);
        }
    }
}

namespace Processing
{
    /// <summary>Base of the classes that run a process.</summary>
    public abstract partial class ProcessHandlerBase
    {
        public virtual void Execute(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
        {
        }
    }
}

namespace VCLib.Common
{
    /// <summary>How much of a row a binding reads; the stand-in's store always reads whole rows.</summary>
    public enum LoadMode
    {
        Full
    }
}

namespace Collections2
{
    public partial class QueryResult
    {
        /// <summary>The column of a binding's result that holds a query for the row itself.</summary>
        public static readonly Columns.ColumnKey ObjectColumn = new Columns.ColumnKey("#object");
    }
}
