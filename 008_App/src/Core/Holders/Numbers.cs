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

namespace Core.Holders
{
    public static partial class Numbers
    {
        /// <summary>The id of an entity, a value object or a number; none is 0.</summary>
        public static long ToId(object value)
        {
            if (value is global::VCLib.Entities.EntityData entity)
                value = entity.Key;
            if (value is global::VCLib.Entities.DataValue cell)
                value = cell.Value;
            return value == null ? 0L : System.Convert.ToInt64(value);
        }
    }
}

namespace Core.Holders
{
    public static partial class Numbers
    {
        public static decimal ToDecimal(int value) => value;
    }
}
