// DataLayer proxy cab

namespace DataLayer
{
    public static partial class cab
    {
        /// <summary>How the direction was executed.</summary>
        public static VCLib.Entities.DataValue mbf(VCLib.Entities.EntityData executeInfo) => executeInfo.Record.GetValue("ExecType");
    }
}
