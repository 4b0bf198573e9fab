// The attributes of a legal-entity contract (IDES.JUR_CONTRACT) under the names the contracts module
// reads them with.
namespace Contracts3
{
    public partial class JurContract
    {
        [System.NonSerialized] private IDES.Entities.EntityItems contractSubjects;

        /// <summary>The contract's subjects; one added points at the contract.</summary>
        public IDES.Entities.EntityItems CONTRACT_SUBJECTS => contractSubjects ?? (contractSubjects = new IDES.Entities.EntityItems(this, "IDES.CONTRACT_SUBJECT", "JurContract"));

        public Contractors2.Contractor CONTRACTOR
        {
            get { return (Contractors2.Contractor)((VCLib.Entities.ReferenceValue)Record.GetValue("Contractor")).Entity; }
            set { Record.GetValue("Contractor").Value = value; }
        }
    }
}

// The legal-entity contract as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm) reads it: its contractor, its contract subjects (the form's policies) and whether it is new.
namespace Contracts3
{
    public partial class JurContract
    {
        public Contractors2.Contractor Contractor => CONTRACTOR;

        public Acts.EntityCollection Policies => (Acts.EntityCollection)Record.GetValue("ContractSubjects");

        public new bool IsNew => base.IsNew();
    }
}
