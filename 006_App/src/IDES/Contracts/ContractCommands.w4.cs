namespace Ides.Contracts
{
    partial class ContractCommands
    {
        /// <summary>Whether the module's parameters asked for the print of the policy list.</summary>
        internal static bool printPolicyListRequested;
    }
}
