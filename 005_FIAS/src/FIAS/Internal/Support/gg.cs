namespace Fias.Internal.Support
{
    internal static partial class gg
    {
        /// <summary>Opens the connection.</summary>
        internal static void uz(System.Data.SqlClient.SqlConnection connection) => connection.Open();
    }
}
