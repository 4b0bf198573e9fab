/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.MEDICAL_REQUEST_ITEM entity.
 */
namespace Core.Holders
{
    public static partial class MedicalRequestItemDataQL
    {
        public static global::Collections2.QueryResult GetPropMapping(object identity) => StoreLookup.ByIdentity("IDES.MEDICAL_REQUEST_ITEM", identity);
    }
}
