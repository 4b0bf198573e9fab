namespace ServiceLocator
{
    public static partial class ColumnFactory
    {
        /// <summary>The name of an entity's column, as the entity's field constants keep it.</summary>
        public static string Create(string column) => column;

        public static string b01b02ee8a6043d69056fe5780270672(string column) => column;
    }
}
