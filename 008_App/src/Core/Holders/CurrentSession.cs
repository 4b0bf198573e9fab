namespace Core.Holders
{
    public static partial class CurrentSession
    {
        /// <summary>The key of the signed-in user's IDES.USERS row.</summary>
        public static object GetSchemaKey() => CurrentUser.Get().Key;
    }
}
