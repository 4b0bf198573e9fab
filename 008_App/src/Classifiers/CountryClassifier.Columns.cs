// Column keys of CountryClassifier that its static constructor fills (the class uses them; no file declared them).
namespace Classifiers
{
    public partial class CountryClassifier
    {
        public static readonly Columns.ColumnKey a52bcfdaa2c848cfaa6cbd8d36dcfbc7;
        public static readonly Columns.ColumnKey dif;
        public static readonly Columns.ColumnKey dig;
        public static readonly Columns.ColumnKey ec92729cb48a4687a4bdbd3135fbc8a5;
        public static readonly Columns.ColumnKey dih;
        public static readonly Columns.ColumnKey dii;
        public static readonly Columns.ColumnKey dij;
        public static readonly Columns.ColumnKey ad73f0ef787240ea8a57aedb6780f980;
    }
}
