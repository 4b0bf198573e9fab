using VCLib.Common;

namespace Ides.Client.Billing
{
    /// <summary>The half of the module that runs the command it consumes: "CreateSchetZap" enters a case of the open schet.</summary>
    public partial class SchetCreationModule
    {
        public override void ExecuteProcess(Process process, ProcessOutput output)
        {
            if (process.Name == "CreateSchetZap")
                PerformSchetZapCreation(process);
        }
    }
}
