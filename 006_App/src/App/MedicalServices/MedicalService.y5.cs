namespace App.MedicalServices
{
    // The attribute of a medical service under the name the services form filters by: its group.
    public partial class MedicalService
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey GroupPath = new __n311cf7ddb24ca552cab15fc6.AttributeKey("MedicalServiceGroup");
    }
}
