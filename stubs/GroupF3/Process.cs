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
