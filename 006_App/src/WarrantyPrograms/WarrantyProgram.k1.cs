// The attributes of a warranty program (a contract program's category) under the names that the App forms of 006_App (k1) bind with.
namespace WarrantyPrograms
{
    public partial class WarrantyProgram
    {
        /// <summary>The exception conditions of the category (the model gives a warranty program none, so the path reads empty).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey ExceptionConditions => new __n311cf7ddb24ca552cab15fc6.AttributeKey("ExceptionConditions");
    }
}
