// DataLayer proxy ContractProcesses
using System.Linq;

namespace DataLayer
{
    public static partial class ContractProcesses
    {
        /// <summary>The medical service group of the contract's program.</summary>
        public static PolicyAccountForms.ProcessContext GetProcess(VCLib.Entities.EntityData contract) => PolicyAccountForms.RecordView.Of<PolicyAccountForms.ProcessContext>(FormRecords.Reference(contract, PolicyAccountForms.ContractModel.ServiceGroup));
    }
}
