// DataLayer proxy ContractPrograms
using System.Linq;

namespace DataLayer
{
    public static partial class ContractPrograms
    {
        /// <summary>
        /// Reads the contract's ContractModel.Program reference through FormRecords.Reference and
        /// wraps the entity it finds in a ProgramModel view with RecordView.Of.
        /// </summary>
        public static PolicyAccountForms.ProgramModel GetProgram(VCLib.Entities.EntityData contract) => PolicyAccountForms.RecordView.Of<PolicyAccountForms.ProgramModel>(FormRecords.Reference(contract, PolicyAccountForms.ContractModel.Program));
    }
}
