namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wi
    {
        /// <summary>Registers a holder of the framework's module (VCLib) with the starter.</summary>
        internal static void ckz(__nafee6276dd208e7b6fb413c3.ModuleStarter starter, string name, System.Type type)
        {
            wt.clv(starter, name, type);
        }
    }
}
