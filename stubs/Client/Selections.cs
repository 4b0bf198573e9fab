// Stand-in for the vendor's client selections and command processes: the entities that a selection
// (a select dialog, a query run for a list) gives back, the command kinds of a list's commands, and
// a process's sub-processes enumerated as the process itself.
using System.Collections;
using System.Collections.Generic;
using VCLib.Entities;

namespace VCLib.Client
{
    /// <summary>The entities a selection gave back, in their order.</summary>
    public partial class SelectedGroup : List<EntityData>
    {
        public SelectedGroup()
        {
        }

        public SelectedGroup(IEnumerable<EntityData> entities) : base(entities)
        {
        }
    }
}

namespace VCLib.Common
{
    /// <summary>A process enumerates the processes appended to it.</summary>
    public partial class Process : IEnumerable<Process>
    {
        public IEnumerator<Process> GetEnumerator() => SubProcesses.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace __na37ec500340a82078b6c7825
{
    /// <summary>How a list command runs: on the selected rows, or without a selection.</summary>
    public enum __n60605d6aeabce34fc1588e11
    {
        Default,
        NoSelection,
    }
}
