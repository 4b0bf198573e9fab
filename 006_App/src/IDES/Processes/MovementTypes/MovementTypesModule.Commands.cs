using VCLib.Client;

namespace Ides.Processes.MovementTypes
{
    /// <summary>
    /// The half of the client module that IdesModule's map needs: the module class on its base. Its
    /// menus, command routes and forms are in MovementTypesModule.cs.
    /// </summary>
    partial class MovementTypesModule : ClientModule
    {
    }
}
