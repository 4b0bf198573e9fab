// DataLayer proxy ScrollPosition

namespace DataLayer
{
    public static partial class ScrollPosition
    {
        /// <summary>The caption of the list the link box offers its rows in.</summary>
        public static void d6cb149eb2da48bd9aa50433a4ce2f16(GEst.UI.VCLibLinkBox box, string caption) => box.Caption = caption;
    }
}
