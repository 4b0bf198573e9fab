namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    /// <summary>The licence that a module names (product and key); the check (wv) grants none.</summary>
    internal static partial class bt
    {
        internal static string Product { get; private set; }
        internal static string Key { get; private set; }

        /// <summary>Names the licensed product.</summary>
        internal static void aqc(string product)
        {
            Product = product;
        }

        /// <summary>Gives the licence key.</summary>
        internal static void aqd(string key)
        {
            Key = key;
        }
    }
}
