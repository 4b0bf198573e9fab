using VCLib.Client;

namespace Warranty.Programs
{
    /// <summary>
    /// The half of the client module that IdesModule's map needs: the module class on its base. Its
    /// menus, command routes and forms are in WarrantyModule.cs.
    /// </summary>
    partial class WarrantyModule : ClientModule
    {
    }
}
