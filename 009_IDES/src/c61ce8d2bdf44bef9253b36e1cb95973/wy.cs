namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wy
    {
        /// <summary>The handler of the DBF schet imports.</summary>
        internal static ImportProcesses.SchetImportProcess cmf()
        {
            return new ImportProcesses.SchetImportProcess();
        }
    }
}
