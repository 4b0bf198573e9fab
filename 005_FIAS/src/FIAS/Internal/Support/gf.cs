namespace Fias.Internal.Support
{
    internal static partial class gf
    {
        /// <summary>A connection to SQL Server.</summary>
        internal static System.Data.SqlClient.SqlConnection fc5b50de979d49b9a27774f4e18d3e7f(string connectionString) => new System.Data.SqlClient.SqlConnection(connectionString);
    }
}
