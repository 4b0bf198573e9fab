/*
 * Returns the current user record by delegating to CurrentUser.Get.
 */
namespace Core.Holders
{
    public static partial class CurrentUserProvider
    {
        public static global::Insurance5.UserRecord GetCurrentUser() => CurrentUser.Get();
    }
}
