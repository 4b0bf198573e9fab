// DataLayer proxy TariffAmounts
using System.Linq;

namespace DataLayer
{
    public static partial class TariffAmounts
    {
        /// <summary>
        /// Returns the raw Value of the tariff's cell under an AttributeKey named "Amount", with no
        /// conversion.
        /// </summary>
        public static object GetAmount(VCLib.Entities.EntityData tariff) => FormRecords.Cell(tariff, new __n311cf7ddb24ca552cab15fc6.AttributeKey("Amount")).Value;
    }
}
