namespace Fias.Internal.Support
{
    internal static partial class gb
    {
        /// <summary>The name of a holder within its module ("Module.Name").</summary>
        internal static string fc5b50de979d49b9a27774f4e18d3e7f(string module, string name) => module + "." + name;
    }
}
