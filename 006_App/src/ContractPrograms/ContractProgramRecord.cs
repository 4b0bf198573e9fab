using System.Linq;
using VCLib.Client;
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;

namespace ContractPrograms
{
    /// <summary>A program of a policy (IDES.POLICY_LINK_CONTRACT_PROGRAM) as the contract program form reads it.</summary>
    public partial class ContractProgramRecord
    {
        public static readonly AttributeDescriptor Program = new AttributeDescriptor("ContractProgram", "IDES.CONTRACT_PROGRAM");

        public EntityData Entity { get; }

        private ContractProgramRecord(EntityData entity)
        {
            Entity = entity;
        }

        public static explicit operator ContractProgramRecord(EntityData entity) => entity == null ? null : new ContractProgramRecord(entity);

        public bool IsNew => Entity.IsNew();

        /// <summary>The policy the program is of.</summary>
        public PolicyReference Policy => new PolicyReference(Entity.Record.GetValue("Policy") is ReferenceValue policy ? policy.Entity : null);

        /// <summary>The certificates (rows of the amount history) of the program.</summary>
        public CertificateList Certificates => new CertificateList(Entity);
    }

    /// <summary>The policy of a program: the policy entity and its key.</summary>
    public partial class PolicyReference
    {
        public EntityData Entity { get; }

        public PolicyReference(EntityData entity)
        {
            Entity = entity;
        }

        public object Id => Entity?.Key;
    }

    /// <summary>The rows of a program's amount history (IDES.POLICY_AMOUNT_HISTORY), found by their certificate.</summary>
    public partial class CertificateList
    {
        private readonly EntityData program;

        public CertificateList(EntityData program)
        {
            this.program = program;
        }

        /// <summary>Opens the form of the row that holds the certificate.</summary>
        public void Open(CertificateKey key)
        {
            EntityData row = (new AttributeKey("PolicyAmountHistorys").Evaluate(program) as System.Collections.IEnumerable)?.OfType<EntityData>()
                .FirstOrDefault(r => ((PolicyAmountRecord)r).CertificateNumber == key.Number);
            if (row != null)
                ClientApplication.OpenForm(row);
        }
    }

    /// <summary>The number of a certificate.</summary>
    public partial class CertificateKey
    {
        public string Number { get; }

        private CertificateKey(string number)
        {
            Number = number;
        }

        public static CertificateKey Parse(string number) => new CertificateKey(number.Trim());
    }

    /// <summary>A row of a program's amount history (IDES.POLICY_AMOUNT_HISTORY); its certificate is the model's Reason.</summary>
    public partial class PolicyAmountRecord
    {
        public EntityData Entity { get; }

        private PolicyAmountRecord(EntityData entity)
        {
            Entity = entity;
        }

        public static explicit operator PolicyAmountRecord(EntityData entity) => entity == null ? null : new PolicyAmountRecord(entity);

        public string CertificateNumber => System.Convert.ToString(Entity.Record.GetValue("Reason").Value);
    }

    /// <summary>A program offered in the form's list, with its row.</summary>
    public partial class ProgramListItem
    {
        public ProgramRow Row { get; set; }
    }

    /// <summary>A contract program (IDES.CONTRACT_PROGRAM) offered for a policy.</summary>
    public partial class ProgramRow
    {
        public EntityData Entity { get; }

        public ProgramRow(EntityData entity)
        {
            Entity = entity;
        }

        /// <summary>Opens the program's form (only shown where read-only).</summary>
        public void OpenDetails(DetailOpenMode mode, PolicyReference policy)
        {
            VCLibDataForm form = ClientApplication.OpenForm(Entity);
            if (form != null && mode == DetailOpenMode.ReadOnly)
                foreach (System.Windows.Forms.Control control in form.BoundControls)
                    control.Enabled = false;
        }
    }

    public enum DetailOpenMode
    {
        Edit,
        ReadOnly,
    }

    /// <summary>The attributes of a contract program (IDES.CONTRACT_PROGRAM) the form's program list reads.</summary>
    public static partial class ContractProgramAttributes
    {
        /// <summary>The program's name: the name of its warranty program.</summary>
        public static readonly AttributeKey ProgramName = new AttributeKey(new AttributeKey("WarrantyProgram"), new AttributeKey("Name"));

        /// <summary>The policies of the program (those of its contract subject unit).</summary>
        public static readonly AttributeKey PolicyId = new AttributeKey(new AttributeKey("ContractSubjectUnit"), new AttributeKey("Policys"));
    }

    /// <summary>The attributes the contract program form requests beyond its own.</summary>
    public static partial class ProgramDefinition
    {
        public static readonly AttributeDescriptor Code = new AttributeDescriptor("ContractProgram.WarrantyProgram.Code", null);
    }

    public static partial class LexemCodes
    {
        public static readonly AttributeDescriptor ContractProgram = new AttributeDescriptor("ContractProgram.WarrantyProgram.Name", null);
    }

    public static partial class InsurancePolicy
    {
        public static readonly AttributeDescriptor Number = new AttributeDescriptor("Policy.Number", null);
    }
}
