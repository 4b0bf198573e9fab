namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class ww
    {
        /// <summary>The handler of the insureds import.</summary>
        internal static App.Imports.ImportInsuredsStep cmb()
        {
            return new App.Imports.ImportInsuredsStep();
        }
    }
}
