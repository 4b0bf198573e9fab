namespace App.MedicalServices
{
    // The attribute of a medical service under the name the services form filters by: its group.
    public partial class MedicalService
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey GroupPath = new __n311cf7ddb24ca552cab15fc6.AttributeKey("MedicalServiceGroup");
    }
}

namespace App.MedicalServices
{
    // The key of a medical service, by which the warranty module leaves out a program's services.
    public partial class MedicalService
    {
        public static new readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Id = new __n311cf7ddb24ca552cab15fc6.AttributeKey("MedicalServiceID");
    }
}
