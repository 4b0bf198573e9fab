namespace Insurance5
{
    /// <summary>The user of the program's session (the user who signed in).</summary>
    public static class UserContext
    {
        public static UserRecord CurrentUser => Core.Holders.CurrentUser.Get();
    }
}
