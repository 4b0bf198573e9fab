/*
 * Returns the current user record from CurrentUser.Get.
 */
namespace Core.Holders
{
    public static partial class UserSession
    {
        public static Insurance5.UserRecord GetCurrentUser() => CurrentUser.Get();
    }
}
