namespace App.MedicalServices
{
    public partial class MedicalService
    {
        public static Columns.ColumnKey GroupField => MedicalServiceGroupColumn;
        public static Columns.ColumnKey WarrantyServicesField => WarrantyProgramServicesColumn;
    }
}
