namespace DBUtils
{
    /// <summary>
    /// Тип объекта string в базе данных
    /// Which type of string to use when creating fields of types such as varchar, char and alike
    /// </summary>
    public enum StringDBType
    {
        /// <summary>
        /// Объект типа char или varchar
        /// Use 'varchar', '1252_CI_AS' etc dependent upon SQL dialect
        /// </summary>
        ANSI = 0,

        /// <summary>
        /// Объект типа nchar или nvarchar
        /// Use 'nvarchar', 'NVARCHAR2' etc, dependent upon SQL dialect
        /// </summary>
        UNICODE = 1
    }
}
