namespace Core.Holders
{
    public static partial class RecordDates
    {
        /// <summary>The date column of the price list.</summary>
        public static global::VCLib.Entities.DataValue GetDate(global::App.Pricing.LpuPrice price) => price.Record.GetValue("DateBegin");
    }
}
