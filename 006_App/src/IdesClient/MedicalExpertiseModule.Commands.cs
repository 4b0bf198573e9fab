using VCLib.Client;

namespace IdesClient
{
    /// <summary>
    /// The half of the client module that IdesModule's map needs: the module class on its base. Its
    /// menus, command routes and forms are in MedicalExpertiseModule.cs.
    /// </summary>
    partial class MedicalExpertiseModule : ClientModule
    {
    }
}
