// Column keys of LpuService that its static constructor fills (the class uses them; no file declared them).
namespace App.Services
{
    public partial class LpuService
    {
        public static readonly Columns.ColumnKey LpuContractorServicesColumn;
    }
}
