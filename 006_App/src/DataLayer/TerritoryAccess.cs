// DataLayer proxy TerritoryAccess
using System.Linq;

namespace DataLayer
{
    public static partial class TerritoryAccess
    {
        /// <summary>
        /// Follows the user's Territory reference through FormRecords.Reference and wraps the
        /// referenced record as a TerritoryModel through RecordView.Of.
        /// </summary>
        public static PolicyAccountForms.TerritoryModel FromUser(VCLib.Entities.EntityData user) => PolicyAccountForms.RecordView.Of<PolicyAccountForms.TerritoryModel>(FormRecords.Reference(user, new __n311cf7ddb24ca552cab15fc6.AttributeKey("Territory")));
    }
}
