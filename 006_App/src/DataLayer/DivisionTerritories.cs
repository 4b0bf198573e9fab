// DataLayer proxy DivisionTerritories
using System.Linq;

namespace DataLayer
{
    public static partial class DivisionTerritories
    {
        /// <summary>
        /// Follows the division's Territory reference through FormRecords.Reference and wraps the
        /// entity it reaches as a territory model via RecordView.Of.
        /// </summary>
        public static PolicyAccountForms.TerritoryModel GetTerritory(VCLib.Entities.EntityData division) => PolicyAccountForms.RecordView.Of<PolicyAccountForms.TerritoryModel>(FormRecords.Reference(division, PolicyAccountForms.DivisionModel.Territory));
    }
}
