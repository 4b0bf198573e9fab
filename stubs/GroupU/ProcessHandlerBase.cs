// Stand-in for the vendor framework's process handlers (members that the 009_IDES handlers and
// holders call): the processes a handler runs and those it watches, the step it is called at for
// each stage of a watched process, the second step after Execute, and what handlers read of a
// process (its entity, parameters, the user) and make for it (reads, errors).
using System.Collections.Generic;
using VCLib.Common;

namespace Processing
{
    public abstract partial class ProcessHandlerBase
    {
        /// <summary>The processes whose Execute this handler runs (name, and data name or null for any).</summary>
        public virtual List<ProcessDefinition> GetHandledProcesses()
        {
            return new List<ProcessDefinition>();
        }

        /// <summary>The processes at whose stages OnProcess is called.</summary>
        public virtual List<ProcessDefinition> GetSubscriptions()
        {
            return new List<ProcessDefinition>();
        }

        /// <summary>Called at each stage of a process that the handler watches.</summary>
        public virtual void OnProcess(__n3b6f4a19a2f7adfcea97e6ce.ProcessStage stage, Process process, ProcessOutput output)
        {
        }

        /// <summary>The user the server program works for (IDES.USERS), where the program set one.</summary>
        public static Insurance5.UserRecord CurrentUser { get; set; }

        protected Insurance5.UserRecord GetCurrentUser() => CurrentUser;

        /// <summary>The entity the process is run for, as the view declared for its data name over the same record.</summary>
        protected object GetDocument(Process process)
        {
            object document = ProcessHelper.DeserializeCommand(process);
            return document is VCLib.Entities.EntityData entity ? entity.AsSharedView() : document;
        }

        /// <summary>The value of the process's parameter, or null.</summary>
        protected object TryGetParamValue(Process process, string name) => process[name];

        /// <summary>A read of the entities of the data name, with a condition to set.</summary>
        protected VCLib.Server.Command CreateCommand(string dataName) => new VCLib.Server.ExtendedCommand(dataName);

        /// <summary>Stops the process with the error.</summary>
        protected void AddError(Process process, string message) => process.AddError(message);

        /// <summary>The handler's second step: runs after Execute, before the operations queued on the process; it acts on what Execute left for it (the process says so with NeedFinally).</summary>
        public virtual void Complete(Process process, ProcessOutput output)
        {
        }
    }
}
