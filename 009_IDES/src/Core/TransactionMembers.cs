namespace Core
{
    public static partial class TransactionMembers
    {
        public static System.Data.IDbConnection GetConnection(System.Data.IDbTransaction transaction) => transaction.Connection;
    }
}
