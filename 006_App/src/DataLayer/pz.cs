// DataLayer proxy pz

namespace DataLayer
{
    public static partial class pz
    {
        /// <summary>
        /// Appends the column name to the attribute set through its Add method.
        /// </summary>
        public static void gok(AttributeSet attributes, string column) => attributes.Add(column);
    }
}
