namespace Core.Holders
{
    public static partial class LinkCounters
    {
        /// <summary>The counter of the link (Number).</summary>
        public static global::VCLib.Entities.DataValue Get(global::ContractSubjectLinks.ContractSubjectLinkLpuContract link) => link.Record.GetValue("Number");
    }
}
