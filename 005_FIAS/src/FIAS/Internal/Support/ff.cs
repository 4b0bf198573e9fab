namespace Fias.Internal.Support
{
    internal static partial class ff
    {
        /// <summary>The connection of the transaction.</summary>
        internal static System.Data.IDbConnection td(System.Data.IDbTransaction transaction) => transaction.Connection;
    }
}
