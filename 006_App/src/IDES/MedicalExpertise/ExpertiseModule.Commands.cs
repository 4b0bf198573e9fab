using VCLib.Client;

namespace Ides.MedicalExpertise
{
    /// <summary>
    /// The half of the client module that IdesModule's map needs: the module class on its base. Its
    /// menus, command routes and forms are in ExpertiseModule.cs.
    /// </summary>
    partial class ExpertiseModule : ClientModule
    {
    }
}
