// DataLayer proxy bjn
namespace DataLayer
{
    public static partial class bjn
    {
        /// <summary>The kind of the LPU.</summary>
        public static VCLib.Entities.DataValue ksg(VCLib.Entities.EntityData lpu) => lpu.Record.GetValue("LpuType");
    }
}
