namespace Fias.Internal.Support
{
    internal static partial class fc
    {
        /// <summary>The transaction of the server's database.</summary>
        internal static System.Data.IDbTransaction sx(ref System.Threading.CancellationToken token) => VCLib.Server.DataAccess.GetTransaction();
    }
}
