// Column keys of Disease that its static constructor fills (the class uses them; no file declared them).
namespace Diseases
{
    public partial class Disease
    {
        /// <summary>
        /// Each key is static readonly, so it is set once while the type initializes and is then
        /// shared by every Disease instance.
        /// </summary>
        public static readonly Columns.ColumnKey DiseaseIdProperty;
        public static readonly Columns.ColumnKey McbCodeProperty;
        public static readonly Columns.ColumnKey NameProperty;
        public static readonly Columns.ColumnKey DescriptionProperty;
        public static readonly Columns.ColumnKey EndCodeProperty;
        public static readonly Columns.ColumnKey LeftIndexProperty;
        public static readonly Columns.ColumnKey RightIndexProperty;
        public static readonly Columns.ColumnKey TreeLevelProperty;
        public static readonly Columns.ColumnKey LinkedDiseaseProperty;
        public static readonly Columns.ColumnKey ParentIdProperty;
        public static readonly Columns.ColumnKey DiseaseSelfProperty;
        public static readonly Columns.ColumnKey ChildrenProperty;
        /// <summary>
        /// Helpers such as ValueReader and ValueAssigner find a record cell by a key's Name, so
        /// each key's Name must match a column of the Disease record.
        /// </summary>
        public static readonly Columns.ColumnKey FullCodeProperty;
        public static readonly Columns.ColumnKey CodeWithNameProperty;
    }
}
