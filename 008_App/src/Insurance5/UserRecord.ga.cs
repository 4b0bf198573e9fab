namespace Insurance5
{
    public partial class UserRecord
    {
        /// <summary>The user of the program's session (the user who signed in).</summary>
        public static UserRecord Current => Core.Holders.CurrentUser.Get();
    }
}
