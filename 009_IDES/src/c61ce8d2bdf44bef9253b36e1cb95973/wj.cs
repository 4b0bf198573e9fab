namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wj
    {
        /// <summary>The handler of the Save object process (the save hook).</summary>
        internal static IdesExport.IdesSaveHandler clb()
        {
            return new IdesExport.IdesSaveHandler();
        }
    }
}
