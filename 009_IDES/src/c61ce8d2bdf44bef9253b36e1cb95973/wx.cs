namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wx
    {
        /// <summary>The handler of the LPU price and medical services imports.</summary>
        internal static PriceImportProcesses.ImportPriceProcess cmd()
        {
            return new PriceImportProcesses.ImportPriceProcess();
        }
    }
}
