using VCLib.Client;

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
