namespace Fias.Internal.Support
{
    internal static partial class fd
    {
        /// <summary>A connection to the server's database.</summary>
        internal static System.Data.IDbConnection sz() => new VCLib.Server.StoreConnection();
    }
}
