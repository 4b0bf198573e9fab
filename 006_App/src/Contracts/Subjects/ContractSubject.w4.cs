// The attributes of a contract subject (IDES.CONTRACT_SUBJECT) under the names the contracts module
// (IDES/Contracts/ContractCommands, helper w4) reads them with.
namespace Contracts.Subjects
{
    public partial class ContractSubject
    {
        public Contracts3.JurContract JUR_CONTRACT
        {
            get { return (Contracts3.JurContract)((VCLib.Entities.ReferenceValue)Record.GetValue("JurContract")).Entity; }
            set { Record.GetValue("JurContract").Value = value; }
        }

        public Acts.EntityCollection AGREEMENTS => (Acts.EntityCollection)Record.GetValue("Agreements");

        public Dates.DateValue BEGIN_DATE => (Dates.DateValue)Record.GetValue("IssueDate");

        public Dates.DateValue END_DATE => (Dates.DateValue)Record.GetValue("DateEnd");

        public new Identifiers.KeyValue ID => new Identifiers.KeyValue(Key);

        public Acts.EntityCollection UNITS => (Acts.EntityCollection)Record.GetValue("ContractSubjectUnits");

        /// <summary>The additional infos of the subject (IDES.CONTRACT_SUBJ_ADDINFO); new ones point at the subject.</summary>
        public IDES.Entities.EntityItems ADD_INFOS => new IDES.Entities.EntityItems(this, "IDES.CONTRACT_SUBJ_ADDINFO", "ContractSubject");

        /// <summary>The partition the subject's new related entities are made in.</summary>
        public Sessions.Partition Session => Partition;
    }
}
