namespace Core.Holders
{
    public static partial class LinkCounters
    {
        /// <summary>The counter of the link: the model keeps none (its Number is the link's own text), so the value is not kept.</summary>
        public static global::VCLib.Entities.DataValue Get(global::ContractSubjectLinks.ContractSubjectLinkLpuContract link) =>
            new global::VCLib.Entities.DataValue { Record = new global::VCLib.Entities.Record(link.Definition, true), Column = "Counter" };
    }
}
