namespace Fias.Internal.Support
{
    internal static partial class fe
    {
        /// <summary>A command of the server's database on the connection.</summary>
        internal static System.Data.IDbCommand tb(System.Data.IDbConnection connection) => new __nfc0c06f2be9ed9605f2a1225.StoreCommand(connection);
    }
}
