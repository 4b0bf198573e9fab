// Stand-in for the vendor's processes (VCLib.Common.Process), the members that the list command of
// 006_App (k1, App/Lists/Commands/OpenListCommand) calls: the process's argument (its parameter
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
