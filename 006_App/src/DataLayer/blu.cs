// DataLayer proxy blu

namespace DataLayer
{
    public static partial class blu
    {
        /// <summary>The work percent of the contract program.</summary>
        public static VCLib.Entities.DataValue kwu(VCLib.Entities.EntityData program) => program.Record.GetValue("WorkPercent");
    }
}
