// DataLayer proxy arz

namespace DataLayer
{
    public static partial class arz
    {
        /// <summary>The form of a service reserved for a direction (IDES.LPU_SERVICE_LINK_RESERVE).</summary>
        public static global::LinkBoxForms.LinkBoxControl jdf() => new global::LinkBoxForms.LinkBoxControl();
    }
}
