namespace Core.Holders
{
    public static partial class Values
    {
        /// <summary>The decimal of a value (a value object, a number or null, which is 0).</summary>
        public static decimal ToDecimal(object value)
        {
            if (value is global::VCLib.Entities.DataValue cell)
                value = cell.Value;
            return value == null ? 0m : System.Convert.ToDecimal(value);
        }
    }
}
