namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wg
    {
        /// <summary>The name of a holder within its module ("Module.Name").</summary>
        internal static string ckv(string module, string name)
        {
            return module + "." + name;
        }
    }
}
