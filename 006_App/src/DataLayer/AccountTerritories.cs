// DataLayer proxy AccountTerritories
using System.Linq;

namespace DataLayer
{
    public static partial class AccountTerritories
    {
        /// <summary>
        /// Follows the source's Territory reference through FormRecords.Reference and wraps the
        /// entity it finds in a TerritoryModel view via RecordView.Of.
        /// </summary>
        public static PolicyAccountForms.TerritoryModel GetTerritory(VCLib.Entities.EntityData source) => PolicyAccountForms.RecordView.Of<PolicyAccountForms.TerritoryModel>(FormRecords.Reference(source, new __n311cf7ddb24ca552cab15fc6.AttributeKey("Territory")));
    }
}
