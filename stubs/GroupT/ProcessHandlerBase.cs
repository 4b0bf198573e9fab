// Stand-in for the vendor framework's process handlers (members that the 009_IDES step handlers
// call): the process's type, its output value (its argument), its parameters, the second step it
// asks for, and the processes and converter parameters a step hands on.
using System;
using System.Collections;
using VCLib.Common;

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
