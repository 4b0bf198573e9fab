using VCLib.Client;

namespace PolicyForms
{
    /// <summary>
    /// The half of the policy module that IdesModule's map needs (PolicyClientModule): the module class
    /// on its base. Its commands, menus and forms are in PolicyModule.cs.
    /// </summary>
    public partial class PolicyModule : ModuleBase
    {
    }
}
