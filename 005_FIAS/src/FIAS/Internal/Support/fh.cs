namespace Fias.Internal.Support
{
    internal static partial class fh
    {
        /// <summary>Sets the command's transaction.</summary>
        internal static void th(System.Data.IDbCommand command, System.Data.IDbTransaction transaction) => command.Transaction = transaction;
    }
}
