// DataLayer proxy DigestAlgorithm (z3)
namespace DataLayer
{
    public static partial class DigestAlgorithm
    {
        /// <summary>The entity the process runs on (a schet: as the selection form's schet).</summary>
        public static object GetTarget(VCLib.Common.Process process) => ReestrItemAccess.AsSchet(process["Argument"]) ?? process["Argument"];
    }
}
