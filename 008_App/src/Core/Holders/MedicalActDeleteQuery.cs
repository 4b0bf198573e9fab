/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.MEDICAL_ACT entity.
 */
namespace Core.Holders
{
    public static partial class MedicalActDeleteQuery
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.MEDICAL_ACT", identity);
    }
}
