// Column keys of LpuContractorService that its static constructor fills (the class uses them; no file declared them).
namespace Contractors
{
    public partial class LpuContractorService
    {
        public static readonly Columns.ColumnKey contractorName;
        public static readonly Columns.ColumnKey lpuServiceName;
    }
}
