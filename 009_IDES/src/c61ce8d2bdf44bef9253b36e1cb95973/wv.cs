namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wv
    {
        /// <summary>Whether the named product is licensed: licence checks stay in force and nothing here can verify a key, so the answer is no.</summary>
        internal static bool clz()
        {
            return false;
        }
    }
}
