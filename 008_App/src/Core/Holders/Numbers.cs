namespace Core.Holders
{
    public static partial class Numbers
    {
        /// <summary>The int of a value (a value object or a number); an empty value is 0.</summary>
        public static int ToInt32(object value)
        {
            if (value is global::VCLib.Entities.DataValue cell)
                value = cell.Value;
            return value == null ? 0 : System.Convert.ToInt32(value);
        }

        public static int ToInt(object value) => ToInt32(value);
    }
}
