namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class xd
    {
        /// <summary>Registers a holder with its option; the starter keeps holders by name and class.</summary>
        internal static void cmp(__nafee6276dd208e7b6fb413c3.ModuleStarter starter, string name, System.Type type,
            f0642df46fdf4e67ad1b088a8bf87766.d93167edc4774ff89846d7f26401144a option)
        {
            wt.clv(starter, name, type);
        }
    }
}
