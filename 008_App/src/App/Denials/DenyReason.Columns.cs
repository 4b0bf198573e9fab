// Column keys of DenyReason that its static constructor fills (the class uses them; no file declared them).
namespace App.Denials
{
    public partial class DenyReason
    {
        /// <summary>
        /// These keys are static readonly with no initializer, so each is null until the static
        /// constructor runs, and nothing outside a static initializer or constructor of DenyReason
        /// can assign them. The first access to any static member of DenyReason triggers that
        /// constructor, so a key read through the type is already filled.
        /// </summary>
        public static readonly Columns.ColumnKey codeKey;
        public static readonly Columns.ColumnKey idVidKey;
        public static readonly Columns.ColumnKey nameKey;
        public static readonly Columns.ColumnKey basisKey;
        public static readonly Columns.ColumnKey commentKey;
        public static readonly Columns.ColumnKey pgCodeKey;
        public static readonly Columns.ColumnKey dateBeginKey;
        public static readonly Columns.ColumnKey dateEndKey;
        public static readonly Columns.ColumnKey groupNameKey;
        public static readonly Columns.ColumnKey chargeSizeKey;
        public static readonly Columns.ColumnKey meeCodeKey;
        public static readonly Columns.ColumnKey ekmpCodeKey;
        public static readonly Columns.ColumnKey reasonCodeKey;
        /// <summary>
        /// From here to chargeSizeSkorayaEkmpKey the keys come in Mee and Ekmp pairs for each
        /// prefix (Poly, Stac, StacZam, Skoraya), apart from the single chargeSizeKey above them.
        /// </summary>
        public static readonly Columns.ColumnKey chargeSizePolyMeeKey;
        public static readonly Columns.ColumnKey chargeSizePolyEkmpKey;
        public static readonly Columns.ColumnKey chargeSizeStacMeeKey;
        public static readonly Columns.ColumnKey chargeSizeStacEkmpKey;
        public static readonly Columns.ColumnKey chargeSizeStacZamMeeKey;
        public static readonly Columns.ColumnKey chargeSizeStacZamEkmpKey;
        public static readonly Columns.ColumnKey chargeSizeSkorayaMeeKey;
        public static readonly Columns.ColumnKey chargeSizeSkorayaEkmpKey;
        public static readonly Columns.ColumnKey denyKindKey;
    }
}
