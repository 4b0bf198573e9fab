using VCLib.Client;

namespace Ides.Contracts
{
    /// <summary>
    /// The half of the client module that IdesModule's map needs: the module class on its base. Its
    /// menus, command routes and forms are in ContractCommands.cs.
    /// </summary>
    partial class ContractCommands : ClientModule
    {
    }
}
