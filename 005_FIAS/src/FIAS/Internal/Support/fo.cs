namespace Fias.Internal.Support
{
    internal static partial class fo
    {
        /// <summary>Runs the command by kind.</summary>
        internal static object tq(System.Data.IDbCommand command, __nfc0c06f2be9ed9605f2a1225.ExecuteKind kind, System.Threading.CancellationToken token, object arguments)
            => ServiceLocator.CommandExecutor.Execute(command, kind, token, arguments);
    }
}
