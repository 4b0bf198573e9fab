namespace Fias.Internal.Support
{
    internal static partial class gi
    {
        /// <summary>Runs the command.</summary>
        internal static int f0dbe5de3b2d4a4ea5ea912fa7559639(System.Data.SqlClient.SqlCommand command) => command.ExecuteNonQuery();
    }
}
