namespace Core.Holders
{
    public static partial class UserSetters
    {
        /// <summary>Stamps the user on the record as the one who accepted it.</summary>
        public static void SetUser(Insurance4.InsurerPolicy policy, Insurance5.UserRecord user) => policy.SetAcceptedUser(user);
    }
}
