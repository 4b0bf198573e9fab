/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.MEDICAL_SERVICE entity.
 */
namespace Core.Holders
{
    public static partial class MedicalServiceKeySelect
    {
        public static global::Collections2.QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.MEDICAL_SERVICE", identity);
    }
}
