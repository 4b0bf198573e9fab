using VCLib.Client;
using VCLib.Common;

namespace Ides.Client.Billing
{
    /// <summary>
    /// The half of the LPU's schet creation module that IdesModule's map needs (LpuClientModule): the
    /// module class on its base. Its commands, menus and forms are in SchetCreationModule.cs.
    /// </summary>
    public partial class SchetCreationModule : ModuleBase
    {
    }
}

namespace Ides.Client.Billing
{
    /// <summary>The half of the module that runs the commands it consumes: "CreateSchetZap" enters a case of the open schet; the schet's expertise and act go to the schet register module.</summary>
    public partial class SchetCreationModule
    {
        public override void ExecuteProcess(Process process, ProcessOutput output)
        {
            if (process.Name == "CreateSchetZap")
                PerformSchetZapCreation(process);
            else if (process.Name == "DoExpertise" || process.Name == "OpenReestrAct")
                Ides.Expertise.SchetExpertisePlugin.RunSchetCommand(process, output);
        }
    }
}
