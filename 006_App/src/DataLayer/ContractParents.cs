// DataLayer proxy ContractParents
using System.Linq;

namespace DataLayer
{
    public static partial class ContractParents
    {
        /// <summary>
        /// Follows the contract's ContractModel.Parent reference through FormRecords.Reference and
        /// returns the plain entity, not wrapped in a view.
        /// </summary>
        public static VCLib.Entities.EntityData GetParent(VCLib.Entities.EntityData contract) => FormRecords.Reference(contract, PolicyAccountForms.ContractModel.Parent);
    }
}
