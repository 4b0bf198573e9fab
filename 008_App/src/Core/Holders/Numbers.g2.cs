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
