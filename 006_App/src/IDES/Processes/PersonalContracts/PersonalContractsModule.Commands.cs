using VCLib.Client;

namespace Ides.Processes.PersonalContracts
{
    /// <summary>
    /// The half of the client module that IdesModule's map needs: the module class on its base. Its
    /// menus, command routes and forms are in PersonalContractsModule.cs.
    /// </summary>
    partial class PersonalContractsModule : ClientModule
    {
    }
}
