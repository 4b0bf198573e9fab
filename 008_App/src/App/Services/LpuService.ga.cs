namespace App.Services
{
    public partial class LpuService
    {
        public static Columns.ColumnKey ContractorServicesField => LpuContractorServicesColumn;
    }
}
