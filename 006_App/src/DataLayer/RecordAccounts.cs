// DataLayer proxy RecordAccounts
using System.Linq;

namespace DataLayer
{
    public static partial class RecordAccounts
    {
        /// <summary>The schet record (IDES.SCHET_ZAP) the case belongs to.</summary>
        public static VCLib.Entities.EntityData GetAccount(VCLib.Entities.EntityData record) => FormRecords.Reference(record, PolicyAccountForms.LpuAccountCreationModel.Account);
    }
}
