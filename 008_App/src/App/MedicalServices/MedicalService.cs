namespace App.MedicalServices
{
    public partial class MedicalService
    {
        public static Columns.ColumnKey GroupField => MedicalServiceGroupColumn;
        public static Columns.ColumnKey WarrantyServicesField => WarrantyProgramServicesColumn;
    }
}

// Values of MedicalService under the names the IDES reserve service uses.
namespace App.MedicalServices
{
    public partial class MedicalService
    {
        /// <summary>The warranty programs that cover the service.</summary>
        public Acts.EntityCollection InsuringPrograms => (Acts.EntityCollection)Record.GetValue("WarrantyProgramServices");
    }
}
