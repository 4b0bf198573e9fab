namespace RENVIFEN.Entities
{
    public static partial class UserRights
    {
        /// <summary>Whether the signed-in user is a super user (the sign-in service's plain stand-in: the user who started the program).</summary>
        public static bool IsSuperUser() => VCLib.Client.ModuleManager.IsAdministrator(VCLib.Client.ModuleManager.CurrentUser);
    }
}
