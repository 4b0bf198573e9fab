namespace Core.Holders
{
    public static partial class LinkFlags
    {
        /// <summary>The accept mode flags of the LPU contract link: its attach type.</summary>
        public static global::VCLib.Entities.DataValue GetFlags(ContractSubjectLinks.ContractSubjectLinkLpuContract link) => link.AttachType();
    }
}
