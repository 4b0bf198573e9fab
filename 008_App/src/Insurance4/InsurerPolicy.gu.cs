// Keys and values of InsurerPolicy under the names the 009_IDES address components use.
namespace Insurance4
{
    public partial class InsurerPolicy
    {
        /// <summary>The loading transaction of the policy (IDES.INSURED_POLICY_TRAN).</summary>
        public static readonly AttributeKey TransactionKey = new AttributeKey("InsuredPolicyTran");
        /// <summary>The FIAS address object of the insured's address (AddrObjectGUID).</summary>
        public static readonly VCLib.Entities.AttributePath FiasGuidKey = new VCLib.Entities.AttributePath(new AttributeKey("AddrObjectGUID"));
        /// <summary>The insured's address (IDES.ADDRESS).</summary>
        public static readonly AttributeKey AddressKey = new AttributeKey("AddressLegal");

        public IDES.Entities.GuidCell FiasGuid => new IDES.Entities.GuidCell(Record.GetValue("AddrObjectGUID"));

        public AddressModel.AddressEntity Address => (AddressModel.AddressEntity)((VCLib.Entities.ReferenceValue)Record.GetValue("AddressLegal")).Entity;
    }
}
