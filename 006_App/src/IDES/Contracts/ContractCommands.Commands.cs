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

namespace Ides.Contracts
{
    partial class ContractCommands
    {
        /// <summary>Whether the module's parameters asked for the print of the policy list.</summary>
        internal static bool printPolicyListRequested;
    }
}
