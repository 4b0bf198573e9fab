using VCLib.Client;

namespace Ides.Lexems
{
    /// <summary>
    /// The half of the client module that IdesModule's map needs: the module class on its base. Its
    /// menus, command routes and forms are in Ides.Lexems.cs.
    /// </summary>
    partial class ContractSubjectModule : ClientModule
    {
    }
}
