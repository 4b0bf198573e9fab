namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wl
    {
        /// <summary>The handler of the Delete object process: 009 holds no handler of its own for it, so the save hook's.</summary>
        internal static IdesExport.IdesSaveHandler clf()
        {
            return new IdesExport.IdesSaveHandler();
        }
    }
}
