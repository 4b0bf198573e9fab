namespace Fias.Internal.Support
{
    internal static partial class fk
    {
        /// <summary>The command's parameters.</summary>
        internal static System.Data.IDataParameterCollection tl(System.Data.IDbCommand command) => command.Parameters;
    }
}
