namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class xa
    {
        /// <summary>The handler that clears a contract subject.</summary>
        internal static ContractSubjectProcesses.ClearContractSubjectProcess cmj()
        {
            return new ContractSubjectProcesses.ClearContractSubjectProcess();
        }
    }
}
