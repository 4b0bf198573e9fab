// DataLayer proxy ServicePrices
using System.Linq;

namespace DataLayer
{
    public static partial class ServicePrices
    {
        /// <summary>
        /// Returns the raw Value of the service's cell under an AttributeKey named "Price", with no
        /// conversion.
        /// </summary>
        public static object GetPrice(VCLib.Entities.EntityData service) => FormRecords.Cell(service, new __n311cf7ddb24ca552cab15fc6.AttributeKey("Price")).Value;
    }
}
