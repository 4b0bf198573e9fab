namespace Core.Holders
{
    public static partial class ConnectionHolder
    {
        /// <summary>The state of the link history row: its attach type.</summary>
        public static global::VCLib.Entities.DataValue GetState(ContractSubjectLinkLpu.ContractSubjectLinkLpuContractHistory history) => history.AttachType;
    }
}
