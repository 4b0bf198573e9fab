// DataLayer proxy RecordOwners
using System.Linq;

namespace DataLayer
{
    public static partial class RecordOwners
    {
        /// <summary>The LPU of the schet record.</summary>
        public static PolicyAccountForms.LpuEntity GetOrganization(VCLib.Entities.EntityData account) => PolicyAccountForms.RecordView.Of<PolicyAccountForms.LpuEntity>(FormRecords.Reference(account, PolicyAccountForms.InvoiceRecord.Organization));
    }
}
