using System;
using System.Collections;
using VCLib.Common;
using System.Collections.Generic;

// Stand-in for the vendor framework's process handlers: the step that receives the output of a
// process started in the background.
namespace Processing
{
    public abstract partial class ProcessHandlerBase
    {
        /// <summary>Receives the output of a process that was started with this handler.</summary>
        public virtual void HandleProcessOutput(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
        {
        }
    }
}

// Stand-in for the vendor framework's process handlers (members that the 009_IDES step handlers
// call): the process's type, its output value (its argument), its parameters, the second step it
// asks for, and the processes and converter parameters a step hands on.
namespace Processing
{
    public abstract partial class ProcessHandlerBase
    {
        /// <summary>Whether the process type name is the name.</summary>
        protected bool IsEqualsTypeNames(string typeName, string name) => string.Equals(typeName, name, StringComparison.OrdinalIgnoreCase);

        /// <summary>Marks the process to be written to the journal (parameter "WriteToJournal").</summary>
        protected void SetWriteToJournalParam(Process process, bool value) => process["WriteToJournal"] = value;

        /// <summary>Asks for the handler's second step (Complete) after the process's own work.</summary>
        protected void SetDoParam(Process process, bool value) => process.NeedFinally = value;

        /// <summary>The process's output value: its argument, which a step may replace.</summary>
        protected object GetOutputParam(Process process) => process["Argument"];

        protected void SetOutputParam(Process process, object value) => process["Argument"] = value;

        protected object GetParams(Process process, string name) => process[name];

        /// <summary>The process that takes what the step hands on (the process itself).</summary>
        protected Process GetParams(Process process, bool handOn) => process;

        /// <summary>The process that runs the stored procedure with the parameters.</summary>
        protected Process GetExecSQLProcess(string procedure, Hashtable parameters) => VCLib.Server.StoredProcedure.CreateProcess(procedure, parameters);

        protected VCLib.Tools.XLSConverterParam CreateXLSConverterParam() => new VCLib.Tools.XLSConverterParam();

        protected VCLib.Tools.ConverterParam CreateConverterParam() => new VCLib.Tools.ConverterParam();

        protected VCLib.Tools.FileToSQLItem CreateFileToSQLItem(string path, string tableName) => new VCLib.Tools.FileToSQLItem(path, tableName);

        /// <summary>Sets whether the converter writes the column names in code page 1251.</summary>
        protected void SetColumnNameToCodeMicrosoft1251(VCLib.Tools.XLSConverterParam param, bool value) => param.ColumnNamesIn1251 = value;
    }
}

// Stand-in for the vendor framework's process handlers (members that the 009_IDES handlers and
// holders call): the processes a handler runs and those it watches, the step it is called at for
// each stage of a watched process, the second step after Execute, and what handlers read of a
// process (its entity, parameters, the user) and make for it (reads, errors).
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
