// Stand-in for the vendor framework's file converters (members that the 009_IDES insured import
// calls): a converter of either kind, made for its parameters, that loads its files into the
// staging tables of the server's database.
namespace VCLib.Tools
{
    public abstract partial class Converter
    {
        /// <summary>Loads the converter's files into their staging tables.</summary>
        public abstract void BulkLoadAndCopy();
    }

    public partial class DBFConverter : Converter
    {
        public override void BulkLoadAndCopy() => Execute();
    }

    public partial class XLSConverter : Converter
    {
        public override void BulkLoadAndCopy() => Convert();
    }

    public partial class XLSConverterParam
    {
        /// <summary>Whether the column names are written in code page 1251 (the stand-in's store keeps them as read).</summary>
        public bool ColumnNamesIn1251 { get; set; }
    }

    public static partial class ConverterManager
    {
        public static Converter CreateXLSConverter(XLSConverterParam param) => new XLSConverter(param);

        public static Converter CreateDBFConverter(ConverterParam param) => new DBFConverter(param);
    }
}
