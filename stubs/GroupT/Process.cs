// Stand-in for the vendor framework's processes (members that the 009_IDES expertise handlers
// call): what a handler hands back to be saved after it (the process's results, run as its
// sub-processes), the process's argument under other names, and its type name.
using System;
using System.Collections.Generic;
using VCLib.Entities;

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
