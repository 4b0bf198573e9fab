/*
 * Wraps the store's EntityData rows in typed views that the case-by-policy form binds to. Each
 * view reads and writes its entity's attributes by name, and first asks the entity's definition
 * whether the attribute exists, so a missing attribute reads as null, as an empty list or as a
 * value kept in memory instead of failing. Views are made only through explicit conversions from
 * EntityData, which turn null into null, and they convert back implicitly. The list wrappers
 * enumerate collection attributes, and their AddNew methods create an unsaved row that already
 * points at its owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Columns;
using VCLib.Entities;

namespace Cases
{
    /// <summary>
    /// The rows the case-by-policy form reads, as the form names them: each view stands over one entity of the
    /// store (its attributes by the model's names); the keys name the attributes for bindings and queries.
    /// </summary>
    public abstract class CaseFormView
    {
        /// <summary>
        /// The entity is stored as given and every member dereferences it, so a view must not be
        /// built over null; the subclasses' conversions go through View, which returns null before
        /// reaching this constructor.
        /// </summary>
        protected CaseFormView(EntityData entity)
        {
            Entity = entity;
        }

        public EntityData Entity { get; }

        /// <summary>
        /// Id and Source pass through the entity's key and partition, so every view of one entity
        /// reports the same id.
        /// </summary>
        public object Id => Entity.Key;

        public Partition Source => Entity.Partition;

        /// <summary>The value of the attribute; one that the model lacks is kept with the view (nothing is stored).</summary>
        protected FieldValue Get(string name)
        {
            // One FieldValue is cached per name, so a value kept for a missing attribute survives
            // between reads: setting Surname.Value and reading Surname again returns the same
            // FieldValue with the kept value. Without the cache each read would build a new
            // FieldValue whose kept value starts at null.
            if (!fields.TryGetValue(name, out FieldValue value))
                fields[name] = value = new FieldValue(Entity, name);
            return value;
        }

        /// <summary>
        /// The cache belongs to this view instance; a second view over the same entity starts with
        /// an empty cache and does not see the first view's kept values.
        /// </summary>
        private readonly Dictionary<string, FieldValue> fields = new Dictionary<string, FieldValue>();

        /// <summary>
        /// The definition check comes first, so the record's GetValue is only reached for
        /// attributes the model has.
        /// </summary>
        protected object Value(string name) => Entity.Definition.GetAttribute(name) == null ? null : Entity.Record.GetValue(name).Value;

        /// <summary>
        /// Going through Value first makes both a missing attribute and a null value yield null.
        /// Otherwise the record's value is taken with as, so a value that is not a ReferenceValue
        /// also yields null.
        /// </summary>
        protected EntityData Ref(string name) => (Value(name) == null ? null : (Entity.Record.GetValue(name) as ReferenceValue)?.Entity);

        protected void SetRef(string name, CaseFormView view)
        {
            // For an attribute the model lacks, the write is dropped without error; a null view
            // clears the reference.
            if (Entity.Definition.GetAttribute(name) != null)
                Entity.Record.GetValue(name).Value = view?.Entity;
        }

        /// <summary>
        /// For a missing attribute a new empty list is returned on each call, so items added to it
        /// never reach the store. Otherwise the value must be an Acts.EntityCollection, or the cast
        /// throws InvalidCastException.
        /// </summary>
        protected List<EntityData> Rows(string name) => Entity.Definition.GetAttribute(name) == null ? new List<EntityData>() : ((Acts.EntityCollection)Entity.Record.GetValue(name)).Items;

        /// <summary>
        /// Each conversion builds a new view, so two conversions of one entity give distinct
        /// objects that still compare equal through Equals below.
        /// </summary>
        protected static T View<T>(EntityData entity, Func<EntityData, T> make) where T : class => entity == null ? null : make(entity);

        /// <summary>
        /// Equality goes only by the wrapped entity, so views of different types over the same
        /// entity are equal; GetHashCode uses the entity's hash to stay consistent with this.
        /// </summary>
        public override bool Equals(object obj) => obj is CaseFormView other && Equals(other.Entity, Entity);

        public override int GetHashCode() => Entity.GetHashCode();
    }

    /// <summary>An attribute's value of a view's entity (kept with the view where the model lacks the attribute).</summary>
    public sealed class FieldValue
    {
        private readonly EntityData entity;
        private readonly string name;
        /// <summary>
        /// Used only while the definition lacks the attribute; it starts as null.
        /// </summary>
        private object kept;

        public FieldValue(EntityData entity, string name)
        {
            this.entity = entity;
            this.name = name;
        }

        public object Value
        {
            // The definition is asked on every get and set, so the choice between record and kept
            // value follows the model at the time of access, not at construction.
            get => entity.Definition.GetAttribute(name) != null ? entity.Record.GetValue(name).Value : kept;
            set
            {
                if (entity.Definition.GetAttribute(name) != null)
                    entity.Record.GetValue(name).Value = value;
                else
                    kept = value;
            }
        }
    }

    /// <summary>A patient's record of a schet (IDES.SCHET_ZAP).</summary>
    public sealed class PatientRecord : CaseFormView
    {
        /// <summary>
        /// Each key repeats the attribute name that the matching property passes to Get or Ref, so
        /// a renamed attribute has to change in both places.
        /// </summary>
        public static readonly ColumnKey ID = new ColumnKey("SchetZapID");
        public static readonly ColumnKey SCHET = new ColumnKey("Schet");
        public static readonly ColumnKey CASES = new ColumnKey("SchetSluchs");
        public static readonly ColumnKey SURNAME = new ColumnKey("FAM");
        public static readonly ColumnKey FIRST_NAME = new ColumnKey("IM");
        public static readonly ColumnKey PATRONYMIC = new ColumnKey("OT");
        public static readonly ColumnKey BIRTH_DATE = new ColumnKey("DR");
        public static readonly ColumnKey POLICY_NUMBER = new ColumnKey("PolicyNumber");
        public static readonly ColumnKey INSURER_CODE = new ColumnKey("InsurerCode");
        public static readonly ColumnKey COMMENT = new ColumnKey("Comment");
        public static readonly ColumnKey DETAILS = new ColumnKey("Details");

        private PatientRecord(EntityData entity) : base(entity)
        {
        }

        /// <summary>
        /// There is no type check of the entity: any EntityData, including a row of another type,
        /// is wrapped as it is.
        /// </summary>
        public static explicit operator PatientRecord(EntityData entity) => View(entity, e => new PatientRecord(e));

        /// <summary>
        /// Lets a view be passed wherever an EntityData is expected; a null view converts to a null
        /// entity.
        /// </summary>
        public static implicit operator EntityData(PatientRecord view) => view?.Entity;

        public SchetDataItem Schet
        {
            // Ref returns EntityData, and the cast runs SchetDataItem's explicit operator, so
            // every read builds a new view and null stays null.
            get => (SchetDataItem)Ref("Schet");
            set => SetRef("Schet", value);
        }

        public PolicyEntity Policy
        {
            get => (PolicyEntity)Ref("Policy");
            set => SetRef("Policy", value);
        }

        /// <summary>
        /// A new CaseList is built on every read; it holds only this record and reads the
        /// collection on enumeration.
        /// </summary>
        public CaseList Cases => new CaseList(this);

        /// <summary>
        /// These go through Get, so where the model lacks an attribute, the values the form enters
        /// are kept on this view instance only.
        /// </summary>
        public FieldValue Surname => Get("FAM");
        public FieldValue FirstName => Get("IM");
        public FieldValue Patronymic => Get("OT");
        public FieldValue BirthDate => Get("DR");
        public FieldValue PolicyNumber => Get("PolicyNumber");
        public FieldValue InsurerCode => Get("InsurerCode");

        public bool IsNew => Entity.IsNew();

        /// <summary>Whether the record (deep: or one of its cases) has unsaved changes.</summary>
        public bool IsModified(bool deep) => Entity.Record.HasChanges || deep && Rows("SchetSluchs").Any(c => c.Record.HasChanges);

        /// <summary>Takes the other record's values where this record has none (the same record: nothing to take).</summary>
        public void Merge(PatientRecord other, VCLib.Common.PersistMode mode, object parameters)
        {
            // Equals compares entities, so a different view over the same entity also returns
            // here.
            if (other == null || Equals(other))
                return;
            // Only values that are null here are filled: if this record has FAM null and IM set
            // while the other has both, FAM is taken and IM keeps its own value. The names are
            // read from the record directly, without the definition check that Value makes.
            foreach (string name in new[] { "FAM", "IM", "OT", "DR", "PolicyNumber", "Policy", "Schet" })
                if (Entity.Record.GetValue(name).Value == null)
                    Entity.Record.GetValue(name).Value = other.Entity.Record.GetValue(name).Value;
        }
    }

    /// <summary>The cases of a patient's record.</summary>
    public sealed class CaseList : IEnumerable<EntityData>
    {
        private readonly PatientRecord record;

        public CaseList(PatientRecord record)
        {
            this.record = record;
        }

        /// <summary>A new case of the record (unsaved).</summary>
        public EntityData AddNew()
        {
            // The new case is linked to the record only through its SchetZap attribute; this
            // method does not add it to the SchetSluchs collection itself.
            EntityData item = EntityData.Create("IDES.SCHET_SLUCH", true);
            item.Record.GetValue("SchetZap").Value = record.Entity;
            return item;
        }

        /// <summary>Detaches the case from the record.</summary>
        public void Remove(CaseEntity item)
        {
            // The reference is cleared only when it currently points at this record, so a case of
            // another record, or a null item, is left as it is.
            if (item != null && Equals(item.Entity.Record.GetValue("SchetZap").Value, record.Entity))
                item.Entity.Record.GetValue("SchetZap").Value = null;
        }

        /// <summary>
        /// The collection is read directly, not through Rows, so here the model must have the
        /// SchetSluchs attribute and its value must be an Acts.EntityCollection.
        /// </summary>
        public IEnumerator<EntityData> GetEnumerator() => ((Acts.EntityCollection)record.Entity.Record.GetValue("SchetSluchs")).GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A case of a schet (IDES.SCHET_SLUCH).</summary>
    public sealed class CaseEntity : CaseFormView
    {
        public static readonly ColumnKey NUMBER = new ColumnKey("IDCASE");
        public static readonly ColumnKey DATE_BEGIN = new ColumnKey("DATE_1");
        public static readonly ColumnKey DATE_END = new ColumnKey("DATE_2");
        public static readonly ColumnKey DIRECTION = new ColumnKey("Direction");
        public static readonly ColumnKey CONTRACT_NUMBER = new ColumnKey("LpuDogNum");
        public static readonly ColumnKey LPU_CODE = new ColumnKey("LpuCode");
        public static readonly ColumnKey DIAGNOSIS = new ColumnKey("DIAGN");
        public static readonly ColumnKey RESULT = new ColumnKey("Result");
        public static readonly ColumnKey SUM = new ColumnKey("SUMV");
        public static readonly ColumnKey PROFILE = new ColumnKey("Profile");

        private CaseEntity(EntityData entity) : base(entity)
        {
        }

        public static explicit operator CaseEntity(EntityData entity) => View(entity, e => new CaseEntity(e));

        public static implicit operator EntityData(CaseEntity view) => view?.Entity;

        /// <summary>
        /// There is no setter; a case is attached through CaseList.AddNew and detached through
        /// CaseList.Remove.
        /// </summary>
        public PatientRecord Record => (PatientRecord)Ref("SchetZap");

        public SchetDataItem Schet { get => (SchetDataItem)Ref("Schet"); set => SetRef("Schet", value); }

        public DirectionFieldNames Direction { get => (DirectionFieldNames)Ref("Direction"); set => SetRef("Direction", value); }

        public DepartmentEntity Department { get => (DepartmentEntity)Ref("Department"); set => SetRef("Department", value); }

        public ContractLinkEntity ContractLink { get => (ContractLinkEntity)Ref("ContractSubjectLinkLpuContract"); set => SetRef("ContractSubjectLinkLpuContract", value); }

        /// <summary>
        /// These keep values on the view where the model lacks the attribute, like the record's
        /// fields.
        /// </summary>
        public FieldValue ContractNumber => Get("LpuDogNum");
        public FieldValue LpuCode => Get("LpuCode");
        public FieldValue DateBegin => Get("DATE_1");
        public FieldValue DateEnd => Get("DATE_2");
    }

    /// <summary>The schet (IDES.SCHET) of the records.</summary>
    public sealed class SchetDataItem : CaseFormView
    {
        private SchetDataItem(EntityData entity) : base(entity)
        {
        }

        public static explicit operator SchetDataItem(EntityData entity) => View(entity, e => new SchetDataItem(e));

        /// <summary>
        /// The Invoice is passed to View as an EntityData, so the same null rule applies: a null
        /// invoice gives a null view.
        /// </summary>
        public static implicit operator SchetDataItem(Billing2.Invoice entity) => View(entity, e => new SchetDataItem(e));

        public static implicit operator EntityData(SchetDataItem view) => view?.Entity;

        /// <summary>
        /// A missing attribute or a null value gives code 0 through ??. Convert.ToInt32 accepts
        /// other numeric types, so a stored long 3 gives Code 3, while a non-numeric string throws
        /// FormatException.
        /// </summary>
        public StatusCode Status => new StatusCode(Convert.ToInt32(Value("Status") ?? 0));

        /// <summary>
        /// The LPU is returned as the raw entity, without a view.
        /// </summary>
        public EntityData Lpu => Ref("Lpu");

        public RecordList Records => new RecordList(this);

        public sealed class StatusCode
        {
            public StatusCode(int code)
            {
                Code = code;
            }

            public int Code { get; }
        }

        /// <summary>The patients' records of the schet.</summary>
        public sealed class RecordList : IEnumerable<EntityData>
        {
            private readonly SchetDataItem schet;

            public RecordList(SchetDataItem schet)
            {
                this.schet = schet;
            }

            /// <summary>A new record of the schet (unsaved).</summary>
            public EntityData AddNew()
            {
                EntityData item = EntityData.Create("IDES.SCHET_ZAP", true);
                // As with cases, the new record points at the schet only through its own Schet
                // attribute.
                item.Record.GetValue("Schet").Value = schet.Entity;
                return item;
            }

            /// <summary>
            /// Goes through Rows, so a model without SchetZaps enumerates as empty instead of
            /// throwing.
            /// </summary>
            public IEnumerator<EntityData> GetEnumerator() => schet.Rows("SchetZaps").GetEnumerator();

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }

    /// <summary>A policy (IDES.POLICY).</summary>
    public sealed class PolicyEntity : CaseFormView
    {
        public static readonly ColumnKey NUMBER = new ColumnKey("Number");
        public static readonly ColumnKey PERSON = new ColumnKey("Insured");
        public static readonly ColumnKey INSURER = new ColumnKey("Contractor");
        public static readonly ColumnKey DIRECTIONS = new ColumnKey("Directions");

        private PolicyEntity(EntityData entity) : base(entity)
        {
        }

        public static explicit operator PolicyEntity(EntityData entity) => View(entity, e => new PolicyEntity(e));

        public static implicit operator EntityData(PolicyEntity view) => view?.Entity;

        public object Number => Value("Number");

        /// <summary>
        /// Null when the policy has no Insured reference or the model lacks it.
        /// </summary>
        public PersonEntity Person => (PersonEntity)Ref("Insured");

        public InsurerOrganization Insurer => (InsurerOrganization)Ref("Contractor");

        /// <summary>
        /// Rows gives an empty list when the model lacks Directions, so Find then returns null and
        /// enumeration is empty.
        /// </summary>
        public DirectionList Directions => new DirectionList(Rows("Directions"));

        public sealed class DirectionList : IEnumerable<EntityData>
        {
            private readonly List<EntityData> rows;

            /// <summary>
            /// The list is held as given. Find converts each row's key with ValueHelper.ToGuid,
            /// compares it with key.Id, and returns the first match or null.
            /// </summary>
            public DirectionList(List<EntityData> rows)
            {
                this.rows = rows;
            }

            /// <summary>The direction of the key.</summary>
            public EntityData Find(GEst.Entity.EntityKey key) => rows.FirstOrDefault(row => GEst.Entity.ValueHelper.ToGuid(row.Key) == key.Id);

            public IEnumerator<EntityData> GetEnumerator() => rows.GetEnumerator();

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }

    /// <summary>The insured person of a policy (IDES.INSURED).</summary>
    public sealed class PersonEntity : CaseFormView
    {
        public static readonly ColumnKey SURNAME = new ColumnKey("LastName");
        public static readonly ColumnKey FIRST_NAME = new ColumnKey("FirstName");
        public static readonly ColumnKey PATRONYMIC = new ColumnKey("Patronymic");
        public static readonly ColumnKey BIRTH_DATE = new ColumnKey("Birthday");

        private PersonEntity(EntityData entity) : base(entity)
        {
        }

        public static explicit operator PersonEntity(EntityData entity) => View(entity, e => new PersonEntity(e));

        public object Surname => Value("LastName");
        public object FirstName => Value("FirstName");
        public object Patronymic => Value("Patronymic");
        public object BirthDate => Value("Birthday");
    }

    /// <summary>The insurer of a policy (IDES.CONTRACTOR); the model keeps its code on it, so it is its own organisation.</summary>
    public sealed class InsurerOrganization : CaseFormView
    {
        public static readonly ColumnKey CODE = new ColumnKey("Code");

        private InsurerOrganization(EntityData entity) : base(entity)
        {
        }

        public static explicit operator InsurerOrganization(EntityData entity) => View(entity, e => new InsurerOrganization(e));

        /// <summary>
        /// Returns this same view: the model's insurer is also its own organisation, so a path
        /// through Organization ends on this row.
        /// </summary>
        public InsurerOrganization Organization => this;

        public object Code => Value("Code");
    }

    /// <summary>The steps of the insurer's paths: the model's insurer is itself the organisation and the contract subject, so they add no attribute.</summary>
    public static class LexemCodes
    {
        public static readonly ColumnKey ORGANIZATION = null;
        public static readonly ColumnKey SUBJECT = null;
    }

    /// <summary>A direction (IDES.DIRECTION).</summary>
    public sealed class DirectionFieldNames : CaseFormView
    {
        public static readonly ColumnKey ID = new ColumnKey("DirectionID");
        public static readonly ColumnKey BAR_CODE = new ColumnKey("Number");
        public static readonly ColumnKey RESERVE_EXECUTE_INFO = new ColumnKey("ReserveExecuteInfo");
        public static readonly ColumnKey POLICY = new ColumnKey("Policy");
        public static readonly ColumnKey LPU = new ColumnKey("Lpu");
        public static readonly ColumnKey DATE_BEGIN = new ColumnKey("TreatmentBeginDate");
        public static readonly ColumnKey DATE_END = new ColumnKey("TreatmentEndDate");
        /// <summary>
        /// DEPARTMENT and LPU share the Lpu attribute; Lpu and Department below both read that one
        /// reference, one as the raw entity and one as a DepartmentEntity.
        /// </summary>
        public static readonly ColumnKey DEPARTMENT = new ColumnKey("Lpu");
        public static readonly ColumnKey CONTRACT_LINK = new ColumnKey("ContractSubjectLinkLpuContract");

        private DirectionFieldNames(EntityData entity) : base(entity)
        {
        }

        public static explicit operator DirectionFieldNames(EntityData entity) => View(entity, e => new DirectionFieldNames(e));

        public static implicit operator EntityData(DirectionFieldNames view) => view?.Entity;

        public PolicyEntity Policy => (PolicyEntity)Ref("Policy");

        public EntityData Lpu => Ref("Lpu");

        /// <summary>
        /// The view is built over the direction's Lpu entity, which the model keeps as the
        /// department.
        /// </summary>
        public DepartmentEntity Department => (DepartmentEntity)Ref("Lpu");

        public ContractLinkEntity ContractLink => (ContractLinkEntity)Ref("ContractSubjectLinkLpuContract");

        public object DateBegin => Value("TreatmentBeginDate");

        public object DateEnd => Value("TreatmentEndDate");

        /// <summary>
        /// No key is declared for this attribute; it is read through Value, so it is null where the
        /// model lacks it.
        /// </summary>
        public object ClosedDate => Value("ClosedDate");
    }

    /// <summary>The department a direction is sent to: the model keeps its LPU (IDES.LPU), which is its own organisation and has no parent.</summary>
    public sealed class DepartmentEntity : CaseFormView
    {
        public static readonly ColumnKey PARENT = null;
        public static readonly ColumnKey ORGANIZATION = null;

        private DepartmentEntity(EntityData entity) : base(entity)
        {
        }

        public static explicit operator DepartmentEntity(EntityData entity) => View(entity, e => new DepartmentEntity(e));

        public static implicit operator EntityData(DepartmentEntity view) => view?.Entity;

        /// <summary>
        /// Always null: the model's department is the LPU itself and has no parent.
        /// </summary>
        public DepartmentEntity Parent => null;

        /// <summary>
        /// Wraps the same entity, so the department and its organisation are views of one IDES.LPU
        /// row and compare equal.
        /// </summary>
        public OrganizationEntity Organization => (OrganizationEntity)Entity;
    }

    /// <summary>The LPU of a direction (IDES.LPU).</summary>
    public sealed class OrganizationEntity : CaseFormView
    {
        public static readonly ColumnKey CODE = new ColumnKey("Code");

        private OrganizationEntity(EntityData entity) : base(entity)
        {
        }

        public static explicit operator OrganizationEntity(EntityData entity) => View(entity, e => new OrganizationEntity(e));

        /// <summary>
        /// Reads the LPU's Code; null where the model lacks it.
        /// </summary>
        public object Code => Value("Code");
    }

    /// <summary>The link of a contract subject with an LPU contract (IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT).</summary>
    public sealed class ContractLinkEntity : CaseFormView
    {
        public static readonly ColumnKey NUMBER = new ColumnKey("Number");
        public static readonly ColumnKey LPU_CONTRACT = new ColumnKey("LpuContract");

        private ContractLinkEntity(EntityData entity) : base(entity)
        {
        }

        public static explicit operator ContractLinkEntity(EntityData entity) => View(entity, e => new ContractLinkEntity(e));

        public static implicit operator EntityData(ContractLinkEntity view) => view?.Entity;

        /// <summary>
        /// Null when the link's Number is unset or the model lacks it.
        /// </summary>
        public object Number => Value("Number");
    }

    /// <summary>The keys of an LPU contract (IDES.LPU_CONTRACT) and of a case's medical profile.</summary>
    public static class LpuContractEntity
    {
        /// <summary>
        /// Only keys, for bindings and queries; there are no views of these rows in this file.
        /// </summary>
        public static readonly ColumnKey LPU = new ColumnKey("Lpu");
    }

    public static class ProfileEntity
    {
        public static readonly ColumnKey NAME = new ColumnKey("Name");
    }
}
