namespace RENVIFEN.Entities
{
    /// <summary>The rights of the signed-in user, as the sign-in service gives them.</summary>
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
        /// <summary>Whether the signed-in user is a super user (an administrator).</summary>
        public static bool IsSuperUser() => VCLib.Client.ModuleManager.IsAdministrator(VCLib.Client.ModuleManager.CurrentUser);
    }
}
