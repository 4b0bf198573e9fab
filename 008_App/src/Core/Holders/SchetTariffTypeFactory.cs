/*
 * Looks up "IDES.SCHET_TARIFF_TYPE" rows by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class SchetTariffTypeFactory
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.SCHET_TARIFF_TYPE", identity);
    }
}
