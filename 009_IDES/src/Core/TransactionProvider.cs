namespace Core
{
    public static partial class TransactionProvider
    {
        /// <summary>The transaction of the server's database that the running process works in.</summary>
        public static System.Data.IDbTransaction Get(ref System.Threading.CancellationToken cancellationToken) => VCLib.Server.DataAccess.GetTransaction();
    }
}
