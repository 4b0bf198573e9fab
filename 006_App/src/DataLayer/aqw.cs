// DataLayer proxy aqw

namespace DataLayer
{
    public static partial class aqw
    {
        /// <summary>A menu entry with the label that runs the process.</summary>
        public static VCLib.Client.ItemEntry jba(string label, VCLib.Common.Process process)
        {
            VCLib.Client.ItemEntry entry = VCLib.Client.ItemEntry.FromProcess(process);
            ((System.Windows.Forms.ToolStripItem)entry.Item).Text = label;
            return entry;
        }
    }
}
