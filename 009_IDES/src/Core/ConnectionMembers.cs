namespace Core
{
    public static partial class ConnectionMembers
    {
        public static string GetDatabase(System.Data.IDbConnection connection) => connection.Database;
    }
}
