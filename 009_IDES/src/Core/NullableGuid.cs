namespace Core
{
    public static partial class NullableGuid
    {
        /// <summary>The identifier as a database value: the key itself, or DBNull where there is none.</summary>
        public static object GetValue(object id) => id ?? (object)System.DBNull.Value;
    }
}
