using VCLib.Client;

namespace Ides.Administration
{
    /// <summary>
    /// The half of the client module that IdesModule's map needs: the module class on its base. Its
    /// menus, command routes and forms are in IDES.Client.csx_Settings.cs.
    /// </summary>
    partial class AdministrationModule : ClientModule
    {
    }
}
