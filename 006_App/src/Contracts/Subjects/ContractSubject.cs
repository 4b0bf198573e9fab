using System.Runtime.CompilerServices;

// The attributes of a contract subject under the names that the App forms of 006_App read it with
// (the insurance contract with its period).
namespace Contracts.Subjects
{
    public partial class ContractSubject
    {
        /// <summary>The period of the contract (its start, IssueDate).</summary>
        public static Columns.ColumnKey Period => new Columns.ColumnDefinition("IssueDate");

        /// <summary>The date the contract starts (IssueDate).</summary>
        public Dates.DateValue StartDate => IssueDate;
    }
}

// The attributes of a contract subject (IDES.CONTRACT_SUBJECT) under the names the contracts module
// (IDES/Contracts/ContractCommands) reads them with.
namespace Contracts.Subjects
{
    public partial class ContractSubject
    {
        public Contracts3.JurContract JUR_CONTRACT
        {
            get { return (Contracts3.JurContract)((VCLib.Entities.ReferenceValue)Record.GetValue("JurContract")).Entity; }
            set { Record.GetValue("JurContract").Value = value; }
        }

        /// <summary>The agreements of the subject as its card's list keeps them (a new one added there among them).</summary>
        public VCLib.Entities.LinkedCollection AGREEMENTS => new VCLib.Entities.LinkedCollection(this, "Agreements");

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

namespace Contracts.Subjects
{
    // A contract subject is the contract that the administration module's "clear contract" command is for.
    public partial class ContractSubject : a7112e9fe93545c6afd801ec7e18e754.InsurancePolicy
    {
    }
}

namespace Contracts.Subjects
{
    // The number of the insurance contract as the form that issues a direction reads it.
    public partial class ContractSubject
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey NumberAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("StatementNumber");
    }
}

// The contract subject as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm)
// reads it: its contract, units, additional infos, end date, key and state.
namespace Contracts.Subjects
{
    public partial class ContractSubject
    {
        public Contracts3.JurContract Contract => (Contracts3.JurContract)((VCLib.Entities.ReferenceValue)Record.GetValue("JurContract")).Entity;

        public Acts.EntityCollection Units => (Acts.EntityCollection)Record.GetValue("ContractSubjectUnits");

        public Acts.EntityCollection AddInfos => (Acts.EntityCollection)Record.GetValue("ContractSubjAddinfos");

        /// <summary>The limits of the subject: the model has none.</summary>
        public System.Collections.Generic.List<VCLib.Entities.EntityData> Limits { get; } = new System.Collections.Generic.List<VCLib.Entities.EntityData>();

        public Dates.DateValue EndDate => (Dates.DateValue)Record.GetValue("DateEnd");

        public new bool IsNew => base.IsNew();

        public new StrongBox<bool> IsDeleted => new StrongBox<bool>(base.IsDeleted());

        public new StrongBox<System.Guid> Identifier => new StrongBox<System.Guid>(GUID);

        /// <summary>Whether the subject (or, deep, one of its units) has unsaved changes.</summary>
        public new bool IsModified(bool deep) => Record.HasChanges || deep && Units.Items.Exists(u => u.IsNew() || u.Record.HasChanges);
    }
}
