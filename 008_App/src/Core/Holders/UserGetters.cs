namespace Core.Holders
{
    public static partial class UserGetters
    {
        /// <summary>The user stamped on the record as the one who accepted it.</summary>
        public static Insurance5.UserRecord GetUser(Insurance4.InsurerPolicy policy) => policy.AcceptedUser();
    }
}
