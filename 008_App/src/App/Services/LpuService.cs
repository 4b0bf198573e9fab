namespace App.Services
{
    public partial class LpuService
    {
        public static Columns.ColumnKey ContractorServicesField => LpuContractorServicesColumn;
    }
}

// Keys and values of LpuService under the names the IDES reserve service uses.
namespace App.Services
{
    public partial class LpuService
    {
        /// <summary>Who performs the service; the model holds no such column, so a path through it reads as none.</summary>
        public static readonly AttributeKey Performer = new AttributeKey("Performer");

        /// <summary>The medical service that the LPU prices.</summary>
        public App.MedicalServices.MedicalService Price => GetValue(new AttributeKey("MedicalService")) as App.MedicalServices.MedicalService;
    }
}
