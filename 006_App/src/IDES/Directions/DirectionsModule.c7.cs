using VCLib.Client;

namespace Ides.Directions
{
    /// <summary>
    /// The half of the client module that IdesModule's map needs: the module class on its base. Its
    /// menus, command routes and forms are in IDES.Client.cs.
    /// </summary>
    partial class DirectionsModule : ClientModule
    {
    }
}
