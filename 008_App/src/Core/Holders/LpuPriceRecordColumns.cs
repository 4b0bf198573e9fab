namespace Core.Holders
{
    public static partial class LpuPriceRecordColumns
    {
        /// <summary>The price list (LpuPrice) column of the record.</summary>
        public static global::VCLib.Entities.DataValue GetLpuPriceId(global::LpuPricing.LpuPriceRecord record) => record.Record.GetValue("LpuPrice");
    }
}
