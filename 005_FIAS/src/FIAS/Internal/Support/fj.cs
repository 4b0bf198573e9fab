namespace Fias.Internal.Support
{
    internal static partial class fj
    {
        /// <summary>Sets the command's type.</summary>
        internal static void a4763a90a00d4970abbfe279f8467d4e(System.Data.IDbCommand command, System.Data.CommandType type) => command.CommandType = type;
    }
}
