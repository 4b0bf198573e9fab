// Stand-in for the vendor framework's processes as the FIAS client launchers (004_Fias) start
// them: a process made with its argument, its typed parameters, and the result read from its run.
using System.Collections.Generic;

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
