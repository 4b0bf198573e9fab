// Stand-in for the vendor framework's processes (members that the 009_IDES handlers call): the
// argument and parameters under the names the handlers give them, the process a sub-process was
// added to, the operations queued on a process, the flags a handler sets on it, and the processes
// that the schet holder groups and makes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>The process this one was added to as a sub-process (AddSubprocess), or null.</summary>
        public Process Previous { get; set; }

        /// <summary>Set by a handler when the process needs no further work of its own.</summary>
        public bool IsComplete { get; set; }

        /// <summary>Set by a watcher before the handler runs to stop the process.</summary>
        public bool Cancel { get; set; }

        /// <summary>Says that Execute left work for the handler's second step (Complete), which runs before the operations queued on the process.</summary>
        public bool NeedFinally { get; set; }

        /// <summary>The process runs in the server program, not the caller.</summary>
        public bool RunOnServer { get; set; }

        public string Description => Name;

        public string DataProviderName => Name;

        public ProcessContext Context { get => this["Context"] as ProcessContext ?? new ProcessContext(Name); set => this["Context"] = value; }

        /// <summary>The process's values by name (the parameters).</summary>
        public Dictionary<string, object> Tag => Parameters;

        /// <summary>The argument of the process (parameter "Argument").</summary>
        public object Value
        {
            get { return this["Argument"]; }
            set { this["Argument"] = value; }
        }

        public object Data
        {
            get { return this["Argument"]; }
            set { this["Argument"] = value; }
        }

        public object Model
        {
            get { return this["Argument"]; }
            set { this["Argument"] = value; }
        }

        public object FindValue(string name) => this[name];

        public object GetParameter(string name) => this[name];

        public void AddSubprocess(Process process)
        {
            process.Previous = this;
            Append(process);
        }

        /// <summary>The operations queued on the process (parameter "Operations"), run after its handler.</summary>
        public List<object> Operations
        {
            get
            {
                List<object> list = this["Operations"] as List<object>;
                if (list == null)
                    this["Operations"] = list = new List<object>();
                return list;
            }
        }

        public void AddCommand(object operation)
        {
            Operations.Add(operation);
        }

        /// <summary>Stops the process with the error.</summary>
        public void AddError(string text)
        {
            throw new ProcessException(this, text);
        }

        /// <summary>
        /// Sorts the process and the processes appended to it by the entity they run for: those of
        /// records of persons (IDES.SCHET_ZAP) and those of the others (cases).
        /// </summary>
        public static void CreateProcessGroup(object kernel, Process process, ref List<Process> personProcesses, ref List<Process> caseProcesses)
        {
            if (process == null)
                return;
            List<Process> next = process["SubProcesses"] as List<Process>;
            process["SubProcesses"] = null;
            if (ProcessRegistry.ArgumentDataName(process) == "IDES.SCHET_ZAP")
                personProcesses.Add(process);
            else
                caseProcesses.Add(process);
            if (next != null)
                foreach (Process sub in next)
                    CreateProcessGroup(kernel, sub, ref personProcesses, ref caseProcesses);
        }

        /// <summary>The process that prepares the list of persons of the entity (PreparePersonListProcess).</summary>
        public static Process CreateProcessObject_PreparePersonList(object entity) => new Process("PreparePersonListProcess", entity);
    
    }
}
