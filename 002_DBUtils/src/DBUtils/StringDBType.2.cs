namespace DBUtils
{
    /// <summary>
    /// Тип объекта string в базе данных
    /// </summary>
    public enum StringDBType
    {
        /// <summary>
        /// Объект типа char или varchar
        /// </summary>
        ANSI = 0,

        /// <summary>
        /// Объект типа nchar или nvarchar
        /// </summary>
        Unicode = 1
    }
}
