// Column keys of TerrorList that its static constructor fills (the class uses them; no file declared them).
namespace IdesTerrors
{
    public partial class TerrorList
    {
        /// <summary>
        /// Each key is static readonly: apart from field initializers, the static constructor of
        /// TerrorList is the only place that may assign it, and outside code reading a key first
        /// triggers that constructor.
        /// </summary>
        public static readonly Columns.ColumnKey TerrorListIdColumn;
        public static readonly Columns.ColumnKey NumberColumn;
        public static readonly Columns.ColumnKey TerrorColumn;
        public static readonly Columns.ColumnKey NameUColumn;
        public static readonly Columns.ColumnKey DescriptionColumn;
        public static readonly Columns.ColumnKey KodCrColumn;
        public static readonly Columns.ColumnKey KodCnColumn;
        public static readonly Columns.ColumnKey AmrColumn;
        public static readonly Columns.ColumnKey AddressColumn;
        /// <summary>
        /// The short names from here on are kept as they stand; which column each key holds is
        /// decided by the static constructor, not by the field name.
        /// </summary>
        public static readonly Columns.ColumnKey SdColumn;
        public static readonly Columns.ColumnKey RgColumn;
        public static readonly Columns.ColumnKey NdColumn;
        public static readonly Columns.ColumnKey VdColumn;
        public static readonly Columns.ColumnKey GrColumn;
        public static readonly Columns.ColumnKey YrColumn;
        public static readonly Columns.ColumnKey MrColumn;
        public static readonly Columns.ColumnKey CbDateColumn;
        public static readonly Columns.ColumnKey CeDateColumn;
        public static readonly Columns.ColumnKey DirectorColumn;
        public static readonly Columns.ColumnKey FounderColumn;
        public static readonly Columns.ColumnKey RowIdColumn;
        public static readonly Columns.ColumnKey TerrTypeColumn;
        public static readonly Columns.ColumnKey TuColumn;
        /// <summary>
        /// The keys are plain fields of type Columns.ColumnKey, shared across all TerrorList
        /// instances and partial files, so a change here affects every user of the class.
        /// </summary>
        public static readonly Columns.ColumnKey KdColumn;
    }
}
