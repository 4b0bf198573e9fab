// Stand-in for the vendor's object-layer processes (AttributeChoices) that the unite-objects dialog
// runs: the process that stores an object and the one that performs a named action on it (both
// write the object's record to the store), their parameters, and running them with or without UI.
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;

namespace AttributeChoices
{
    public static partial class ProcUtils
    {
        public const string CreateObjectProcess = "CREATE_OBJECT";
        public const string PerformActionProcess = "PERFORM_ACTION";

        public static Process GetCreateObjectProcess(EntityData obj) => new Process(CreateObjectProcess, obj);

        public static Process GetPerformActionProcess(EntityData obj) => new Process(PerformActionProcess, obj);

        public static void PutValue(Process process, string name, object value) => process[name] = value;

        /// <summary>Runs the process for the user of the window (a failure is shown to them).</summary>
        public static void Execute(IWin32Window owner, Process process)
        {
            try
            {
                Run(process);
            }
            catch (System.Exception error) when (!(error is System.NullReferenceException))
            {
                MessageBox.Show(owner, error.Message, process.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Runs the process without UI, as a step of the parent process (if any).</summary>
        public static void SilentExecute(Process parent, Process process)
        {
            if (parent != null)
                process.Previous = parent;
            Run(process);
        }

        /// <summary>Writes the process's object to the store.</summary>
        private static void Run(Process process)
        {
            ((EntityData)process["Argument"]).Save();
        }
    }
}
