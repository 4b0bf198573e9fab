namespace Fias.Internal.Support
{
    internal static partial class fi
    {
        /// <summary>Sets the command's text.</summary>
        internal static void fe7eb755ae134544957328acc8b6ff14(System.Data.IDbCommand command, string text) => command.CommandText = text;
    }
}
