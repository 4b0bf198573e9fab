// DataLayer proxy bgp

namespace DataLayer
{
    public static partial class bgp
    {
        /// <summary>The direction's issue date.</summary>
        public static VCLib.Entities.DataValue klq(VCLib.Entities.EntityData direction) => direction.Record.GetValue("IssueDate");
    }
}
