namespace Core.Holders
{
    public static partial class DefaultValueWriter
    {
        /// <summary>Gives the column its default value.</summary>
        public static void SetDefault(global::VCLib.Entities.DataValue target, decimal value) => target.Value = value;
    }
}
