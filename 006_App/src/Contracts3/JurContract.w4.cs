// The attributes of a legal-entity contract (IDES.JUR_CONTRACT) under the names the contracts module
// (helper w4) reads them with.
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
