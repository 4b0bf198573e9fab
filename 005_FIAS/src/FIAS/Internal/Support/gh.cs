namespace Fias.Internal.Support
{
    internal static partial class gh
    {
        /// <summary>A SQL Server command on the connection.</summary>
        internal static System.Data.SqlClient.SqlCommand fc5b50de979d49b9a27774f4e18d3e7f(string text, System.Data.SqlClient.SqlConnection connection) => new System.Data.SqlClient.SqlCommand(text, connection);
    }
}
