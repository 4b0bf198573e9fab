// DataLayer proxy alj

namespace DataLayer
{
    public static partial class alj
    {
        /// <summary>The contract (subject) of the agreement.</summary>
        public static VCLib.Entities.EntityData inp(VCLib.Entities.EntityData agreement) => agreement == null ? null : ((VCLib.Entities.ReferenceValue)agreement.Record.GetValue("ContractSubject")).Entity;
    }
}
