namespace RENVIFEN.Entities
{
    /// <summary>The rights of the signed-in user, as the sign-in service gives them (its plain stand-in: the user who started the program is an administrator, not an operator).</summary>
    public static partial class UserRights
    {
        public static bool IsAdministrator() => VCLib.Client.ModuleManager.IsAdministrator(VCLib.Client.ModuleManager.CurrentUser);

        public static bool IsOperator() => VCLib.Client.CurrentUserHelper.IsOperator();
    }
}

namespace RENVIFEN.Entities
{
    public static partial class UserRights
    {
        /// <summary>Whether the signed-in user is a super user (the sign-in service's plain stand-in: the user who started the program).</summary>
        public static bool IsSuperUser() => VCLib.Client.ModuleManager.IsAdministrator(VCLib.Client.ModuleManager.CurrentUser);
    }
}
