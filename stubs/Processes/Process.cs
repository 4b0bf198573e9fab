using System.Collections.Generic;
using System;
using VCLib.Entities;
using System.Collections;
using System.Linq;

// Stand-in for the vendor's processes (VCLib.Common.Process) as the FIAS client's modules and
// command handler read and write them: the command's name, its argument (parameter "Argument")
// and named values, whether it is still unhandled (Cancel), and the result given for it.
namespace VCLib.Common
{
    public partial class Process
    {
        public string CommandName() => Name;

        /// <summary>The argument of the process.</summary>
        public object GetValue() => this["Argument"];

        public void SetValue(object value) => this["Argument"] = value;

        public object GetValue(string name) => this[name];

        public void SetValue(string name, object value) => this[name] = value;

        public object GetParam(string name) => this[name];

        public object GetArgument(string name) => this[name];

        /// <summary>A handler that has handled the command sets false: the command goes to no further handler.</summary>
        public void SetCanceled(bool canceled) => Cancel = canceled;
    }

    public partial class ProcessOutput
    {
        /// <summary>Gives the result of the process (such as the form it showed).</summary>
        public void SetResult(Process process, object result) => Result = result;
    }
}

// Stand-in for the vendor framework's processes as the FIAS client launchers (004_Fias) start
// them: a process made with its argument, its typed parameters, and the result read from its run.
namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>A process of the name whose parameter "Argument" is the given value.</summary>
        public static Process Create(string name, object argument) => new Process(name, argument);

        /// <summary>The result of the process's run: the output's result, or the value the run gave.</summary>
        public object GetResult(object run) => run is ProcessOutput output ? output.Result : run;
    }

    public static class ProcessParameterValues
    {
        /// <summary>Sets the process parameter of the name to the value.</summary>
        public static void SetValue<T>(this Dictionary<string, object> parameters, string name, T value)
        {
            parameters[name] = value;
        }
    }
}

// Stand-in for the vendor framework's processes (members that the 008_App savers and export call):
// processes appended to a process run with it, after it, as one run.
namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>The processes appended to this one (parameter "SubProcesses"), in the order they run.</summary>
        public List<Process> SubProcesses
        {
            get
            {
                List<Process> list = this["SubProcesses"] as List<Process>;
                if (list == null)
                    this["SubProcesses"] = list = new List<Process>();
                return list;
            }
        }

        public void Append(Process next)
        {
            SubProcesses.Add(next);
        }

        /// <summary>
        /// Runs the process with the handler registered under its name, then each appended process.
        /// A process that only gathers others (no handler of its name, BLANK_PROCESS) runs just them.
        /// </summary>
        public ProcessOutput Run()
        {
            List<Process> next = this["SubProcesses"] as List<Process>;
            ProcessOutput output = next != null && next.Count > 0 && !ProcessRegistry.IsRegistered(Name)
                ? new ProcessOutput()
                : ProcessRegistry.Run(this);
            if (next != null)
                foreach (Process process in next.ToArray())
                    process.Run();
            return output;
        }
    }
}

// Stand-in for the vendor's processes (VCLib.Common.Process), the members that the list command of
// 006_App (App/Lists/Commands/OpenListCommand) calls: the process's argument (its parameter
// "Argument"), a process that opens a list, a child process, and a result given for a process.
namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>The argument of the process (its parameter "Argument"): a list's name or a list request.</summary>
        public object Argument
        {
            get => this["Argument"];
            set => this["Argument"] = value;
        }

        /// <summary>The process that opens the list of the request (COMMAND_OPEN_LIST).</summary>
        public Process(Requests.ListRequest request) : this("COMMAND_OPEN_LIST")
        {
            Argument = request;
        }

        /// <summary>Adds the process as a child (a sub-process run after this one).</summary>
        public void AddChild(Process child) => AddSubprocess(child);
    }

    public partial class ProcessOutput
    {
        /// <summary>Gives the result of the process (such as the form it opens).</summary>
        public void AddResult(Process process, object result)
        {
            Result = result;
        }
    }
}

namespace Requests
{
    public partial class ListRequest
    {
        /// <summary>The data name of the entity whose rows the list shows.</summary>
        public string ListName { get; set; }

        public string Title { get; set; }

        /// <summary>Whether the list is shown as a modal dialog.</summary>
        public bool IsModal { get; set; }
    }
}

// Stand-in for the vendor framework's processes (members that the 008_App jobs call): a process
// made with its argument, and the progress options that a program shows while it runs.
namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>A process of the name whose parameter "Argument" is the given value.</summary>
        public Process(string name, object argument) : this(name)
        {
            this["Argument"] = argument;
        }

        public bool ShowProgress { get; set; }
        public bool CanCancel { get; set; }
        public bool CloseWhenDone { get; set; }
        public string Caption { get; set; }

        public void SetProgressOptions(bool showProgress, bool canCancel, bool closeWhenDone, string caption)
        {
            ShowProgress = showProgress;
            CanCancel = canCancel;
            CloseWhenDone = closeWhenDone;
            Caption = caption;
        }
    }
}

// Stand-in for the vendor framework's processes (members that the 009_IDES expertise handlers
// call): what a handler hands back to be saved after it (the process's results, run as its
// sub-processes), the process's argument under other names, and its type name.
namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>The process's results and sub-processes (SubProcesses), run after it.</summary>
        public List<Process> Children => SubProcesses;

        /// <summary>Adds a result: a process runs after this one; an entity is saved after it.</summary>
        public void AddResult(object result)
        {
            if (result is Process process)
                Append(process);
            else if (result is EntityData entity)
                Append(KernelProcesses.Save(entity));
            else if (result != null)
                throw new ArgumentException("A process result is a process or an entity: " + result);
        }

        public void AddProcess(Process process) => AddResult(process);

        public void Nested(object result) => AddResult(result);

        /// <summary>The name of the process's type (its name).</summary>
        public string TypeName => Name;

        /// <summary>The name of the process's type (its name), as the handlers compare it.</summary>
        public new string GetType() => Name;

        /// <summary>The entity the process runs on (its argument), read as the view declared for its data name.</summary>
        public object Source
        {
            get { return this["Argument"] is EntityData entity ? entity.AsView() : this["Argument"]; }
        }

        public void SetParam(string name, object value)
        {
            this[name] = value;
        }
    }
}

// Stand-in for the vendor framework's processes (members that the 009_IDES handlers call): the
// argument and parameters under the names the handlers give them, the process a sub-process was
// added to, the operations queued on a process, the flags a handler sets on it, and the processes
// that the schet holder groups and makes.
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
