using System.Linq;
using VCLib.Entities;
using Key = App.Contracts.ContractEditor.ContractKey;

namespace App.Contracts.ContractUnitEditor
{
    /// <summary>
    /// A contract subject unit (IDES.CONTRACT_SUBJECT_UNIT) as the unit editor names it: the keys of its
    /// attributes and the unit itself. Its subjects are its links to LPU contracts
    /// (ContractSubjectLinkLpuContracts). The model has no attributes for the twenty text fields:
    /// their boxes stay empty.
    /// </summary>
    public partial class ContractUnit : IEntityView
    {
        public static readonly Key Subjects = new Key("ContractSubjectLinkLpuContracts");
        public static readonly Key Field1 = new Key("Field1");
        public static readonly Key Field2 = new Key("Field2");
        public static readonly Key Field3 = new Key("Field3");
        public static readonly Key Field4 = new Key("Field4");
        public static readonly Key Field5 = new Key("Field5");
        public static readonly Key Field6 = new Key("Field6");
        public static readonly Key Field7 = new Key("Field7");
        public static readonly Key Field8 = new Key("Field8");
        public static readonly Key Field9 = new Key("Field9");
        public static readonly Key Field10 = new Key("Field10");
        public static readonly Key Field11 = new Key("Field11");
        public static readonly Key Field12 = new Key("Field12");
        public static readonly Key Field13 = new Key("Field13");
        public static readonly Key Field14 = new Key("Field14");
        public static readonly Key Field15 = new Key("Field15");
        public static readonly Key Field16 = new Key("Field16");
        public static readonly Key Field17 = new Key("Field17");
        public static readonly Key Field18 = new Key("Field18");
        public static readonly Key Field19 = new Key("Field19");
        public static readonly Key Field20 = new Key("Field20");

        public EntityData Entity { get; }

        private ContractUnit(EntityData entity)
        {
            Entity = entity;
        }

        public static explicit operator ContractUnit(EntityData entity) => entity == null ? null : new ContractUnit(entity);

        /// <summary>The unit's subjects, made as links of the unit.</summary>
        public SubjectCollection SubjectItems => new SubjectCollection(Entity);
    }

    /// <summary>The links of a unit to LPU contracts (IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT).</summary>
    public partial class SubjectCollection
    {
        private readonly EntityData unit;

        public SubjectCollection(EntityData unit)
        {
            this.unit = unit;
        }

        /// <summary>A new link of the unit.</summary>
        public EntityData CreateItem()
        {
            EntityData link = EntityData.Create("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", true);
            link.Record.GetValue("ContractSubjectUnit").Value = unit;
            return link;
        }
    }

    /// <summary>A subject of a unit: its link to an LPU contract.</summary>
    public partial class ContractSubjectUnit : IEntityView
    {
        public static readonly Key Contract = new Key("LpuContract");

        public EntityData Entity { get; }

        private ContractSubjectUnit(EntityData entity)
        {
            Entity = entity;
        }

        public static explicit operator ContractSubjectUnit(EntityData entity) => entity == null ? null : new ContractSubjectUnit(entity);

        public static implicit operator EntityData(ContractSubjectUnit subject) => subject?.Entity;

        /// <summary>The LPU contract of the link.</summary>
        public LpuContractRecord LinkedContract
        {
            get { return (LpuContractRecord)((Entity.Record.GetValue("LpuContract") as ReferenceValue)?.Entity); }
            set { Entity.Record.GetValue("LpuContract").Value = value?.Entity; }
        }
    }

    /// <summary>An LPU contract (IDES.LPU_CONTRACT).</summary>
    public partial class LpuContractRecord : IEntityView
    {
        public static readonly Key Number = new Key("Number");
        public static readonly Key Lpu = new Key("Lpu");

        public EntityData Entity { get; }

        private LpuContractRecord(EntityData entity)
        {
            Entity = entity;
        }

        public static explicit operator LpuContractRecord(EntityData entity) => entity == null ? null : new LpuContractRecord(entity);
    }

    /// <summary>The name of an entity (an LPU).</summary>
    public static partial class FormContext
    {
        public static readonly Key Name = new Key("Name");
    }

    /// <summary>The unit a subject-unit row belongs to; the model has no parent of a unit, so it is the unit itself (its key).</summary>
    public static partial class LexemCodes
    {
        public static readonly Key Parent = new Key("ContractSubjectUnitID");
    }
}
