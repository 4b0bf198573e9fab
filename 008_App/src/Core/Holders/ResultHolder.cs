/*
 * Returns the raw "LpuType" value from an Lpu2 record as an untyped DataValue.
 */
namespace Core.Holders
{
    public static partial class ResultHolder
    {
        public static global::VCLib.Entities.DataValue GetLpuType(global::App.Lpus.Lpu2 lpu) => lpu.Record.GetValue("LpuType");
    }
}
