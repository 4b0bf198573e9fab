namespace Fias.Internal.Support
{
    internal static partial class fg
    {
        /// <summary>Sets the command's connection.</summary>
        internal static void tf(System.Data.IDbCommand command, System.Data.IDbConnection connection) => command.Connection = connection;
    }
}
