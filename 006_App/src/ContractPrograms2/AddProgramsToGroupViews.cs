/*
 * Wraps raw EntityData records in typed views, so the program group form reads and sets
 * contract-subject, movement and LPU-link fields through properties instead of string keys. It
 * also collects the column keys and expression helpers that the form's queries are built from.
 * Each view holds one record. It reads references through EntityGraph.Reference and collections
 * through Record.GetValue. LexemCodes reaches up to its contract through MainContractView, and
 * from there to the agreement's contractor through AgreementView. Conditions builds WhereClause
 * comparisons from a left key, a right value and a compare kind, turning plain values into
 * constants through Expressions.Value.
 */
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;

namespace ContractPrograms2
{
    /// <summary>
    /// A sub-contract (IDES.CONTRACT_SUBJECT_UNIT) as the program group form names it: its
    /// contract (the agreement), its number (specification), programs, LPU contract links, contractor (the
    /// customer and subject), owner (its user), and the contract it is a sub-contract of.
    /// </summary>
    public sealed partial class LexemCodes
    {
        /// <summary>
        /// These keys name the same columns that the properties below read by string, so a column
        /// rename must change both the key and the property.
        /// </summary>
        public static readonly Columns.ColumnKey AgreementField = new Columns.ColumnKey("ContractSubject");
        public static readonly Columns.ColumnKey NumberField = new Columns.ColumnKey("Specification");
        public static readonly Columns.ColumnKey ProgramsField = new Columns.ColumnKey("ContractPrograms");
        public static readonly Columns.ColumnKey LpuContractLinksField = new Columns.ColumnKey("ContractSubjectLinkLpuContracts");
        /// <summary>
        /// CustomerField and SubjectField both key "Contractor", so a condition on either one
        /// filters the same column.
        /// </summary>
        public static readonly Columns.ColumnKey CustomerField = new Columns.ColumnKey("Contractor");
        public static readonly Columns.ColumnKey SubjectField = new Columns.ColumnKey("Contractor");
        public static readonly Columns.ColumnKey OwnerField = new Columns.ColumnKey("Users");

        /// <summary>
        /// Every property reads or writes through this record, so two views over the same
        /// EntityData see each other's changes.
        /// </summary>
        private readonly EntityData entity;

        private LexemCodes(EntityData entity)
        {
            this.entity = entity;
        }

        /// <summary>
        /// Null gives null rather than a view over null. Each non-null cast builds a new wrapper,
        /// so two views over one record are never reference-equal and must be compared with Equals.
        /// </summary>
        public static explicit operator LexemCodes(EntityData entity) => entity == null ? null : new LexemCodes(entity);

        /// <summary>
        /// The null-conditional operator lets a null view unwrap to a null record.
        /// </summary>
        public static implicit operator EntityData(LexemCodes unit) => unit?.entity;

        public EntityData Original => entity;

        public EntityData Owner => EntityGraph.Reference(entity, "Users");

        /// <summary>
        /// The cast passes a null reference through as null, so a unit with no contractor gives a
        /// null Customer.
        /// </summary>
        public Contractors2.Contractor Customer => (Contractors2.Contractor)EntityGraph.Reference(entity, "Contractor");

        public Contractors2.Contractor Subject
        {
            // Subject and Customer share the "Contractor" reference, so setting Subject also
            // changes what Customer returns.
            get { return Customer; }
            set { EntityGraph.SetReference(entity, "Contractor", value); }
        }

        /// <summary>
        /// A new reference cast each read: a missing collection comes back as null, and a value of
        /// another type throws InvalidCastException.
        /// </summary>
        public Acts.EntityCollection Programs => (Acts.EntityCollection)entity.Record.GetValue("ContractPrograms");

        public Acts.EntityCollection LpuContractLinks => (Acts.EntityCollection)entity.Record.GetValue("ContractSubjectLinkLpuContracts");

        /// <summary>The contract the sub-contract belongs to (null for none).</summary>
        public MainContractView MainContract
        {
            get
            {
                // The view is built anew on each read and is null when the unit has no
                // ContractSubject reference.
                EntityData contract = EntityGraph.Reference(entity, "ContractSubject");
                return contract == null ? null : new MainContractView(contract);
            }
        }

        /// <summary>Whether the contract has other sub-contracts besides this one.</summary>
        public bool IsSupplement => MainContract != null && MainContract.Supplements.Count > 1;

        /// <summary>
        /// Equality goes through the wrapped records with object.Equals, so separate wrappers from
        /// two casts of one record are equal.
        /// </summary>
        public override bool Equals(object other) => other is LexemCodes unit && Equals(unit.entity, entity);

        /// <summary>
        /// The explicit cast never wraps null, so entity is set here, and the hash agrees with
        /// Equals by using the record's own hash.
        /// </summary>
        public override int GetHashCode() => entity.GetHashCode();

        /// <summary>A contract subject: its number, its contract's contractor (the agreement's subject) and its sub-contracts.</summary>
        public sealed class MainContractView
        {
            private readonly EntityData contract;

            public MainContractView(EntityData contract)
            {
                this.contract = contract;
            }

            /// <summary>
            /// Number comes from Record.Get as a plain object, not through GetValue like the other
            /// properties, so callers get no typed value.
            /// </summary>
            public object Number => contract.Record.Get("Number");

            public Acts.EntityCollection Supplements => (Acts.EntityCollection)contract.Record.GetValue("ContractSubjectUnits");

            /// <summary>
            /// Each read builds a new AgreementView around whatever the JurContract reference holds
            /// at that moment.
            /// </summary>
            public AgreementView Agreement => new AgreementView(EntityGraph.Reference(contract, "JurContract"));
        }

        public sealed class AgreementView
        {
            private readonly EntityData jurContract;

            public AgreementView(EntityData jurContract)
            {
                this.jurContract = jurContract;
            }

            public Contractors2.Contractor Subject => (Contractors2.Contractor)EntityGraph.Reference(jurContract, "Contractor");
        }
    }

    /// <summary>A movement of a contract program (IDES.CONTRACT_PROGRAM_MOVEMENT) between sub-contracts, with its user and date.</summary>
    public sealed partial class ProgramMovement
    {
        public static readonly Columns.ColumnKey FromContractField = new Columns.ColumnKey("InitialContractSubjectUnit");
        public static readonly Columns.ColumnKey ToContractField = new Columns.ColumnKey("TargetContractSubjectUnit");

        private readonly EntityData entity;

        private ProgramMovement(EntityData entity)
        {
            this.entity = entity;
        }

        public static explicit operator ProgramMovement(EntityData entity) => entity == null ? null : new ProgramMovement(entity);

        public static implicit operator EntityData(ProgramMovement movement) => movement?.entity;

        /// <summary>
        /// The movement's ends and user can only be set here, through EntityGraph.SetReference;
        /// they have no getters.
        /// </summary>
        public EntityData FromContract { set { EntityGraph.SetReference(entity, "InitialContractSubjectUnit", value); } }

        public EntityData ToContract { set { EntityGraph.SetReference(entity, "TargetContractSubjectUnit", value); } }

        public EntityData User { set { EntityGraph.SetReference(entity, "Users", value); } }

        /// <summary>
        /// The creation date is read from the MakeDate column and cast to DateValue.
        /// </summary>
        public Dates.DateValue Creation => (Dates.DateValue)entity.Record.GetValue("MakeDate");
    }

    /// <summary>A link of a sub-contract with an LPU contract (IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT); the model keeps no LPU, dates or sign date of a link: those stay unset.</summary>
    public sealed partial class ContractLpuLink
    {
        public static readonly Columns.ColumnKey ContractField = new Columns.ColumnKey("ContractSubjectUnit");

        private readonly EntityData entity;

        private ContractLpuLink(EntityData entity)
        {
            this.entity = entity;
        }

        public static explicit operator ContractLpuLink(EntityData entity) => entity == null ? null : new ContractLpuLink(entity);

        /// <summary>
        /// Lpu, StartDate and EndDate live only in this wrapper and never reach the record, so a
        /// second cast of the same EntityData starts with them unset.
        /// </summary>
        public EntityData Lpu { get; set; }

        public Dates.DateValue StartDate { get; set; }

        public Dates.DateValue EndDate { get; set; }

        /// <summary>
        /// Unlike the fields above, LpuContract is written to the record as a reference.
        /// </summary>
        public EntityData LpuContract { set { EntityGraph.SetReference(entity, "LpuContract", value); } }

        public DataValue Number => entity.Record.GetValue("Number");

        public DataValue Amount => entity.Record.GetValue("MoneyLimit");

        /// <summary>
        /// SignDate gets a fresh empty DateValue per wrapper and has no setter, so a link's sign
        /// date stays unset.
        /// </summary>
        public Dates.DateValue SignDate { get; } = new Dates.DateValue();
    }

    // The keys the program group form reads its contract, programs and the chosen contractors by.

    public static partial class AgreementBase
    {
        public static readonly Columns.ColumnKey StartDateField = new Columns.ColumnKey("IssueDate");
        public static readonly Columns.ColumnKey EndDateField = new Columns.ColumnKey("DateEnd");
        public static readonly Columns.ColumnKey NumberField = new Columns.ColumnKey("Number");
    }

    public static partial class InsurancePolicy
    {
        public static readonly Columns.ColumnKey SignDateField = new Columns.ColumnKey("ContractDate");
        public static readonly Columns.ColumnKey InsurerField = new Columns.ColumnKey("JurContract");
        public static readonly Columns.ColumnKey BaseContractField = new Columns.ColumnKey("cAgreement");
    }

    public static partial class ContractModel
    {
        public static readonly Columns.ColumnKey OrganizationField = new Columns.ColumnKey("Contractor");
    }

    public static partial class AddressRecord
    {
        public static readonly Columns.ColumnKey NameField = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey OwnerField = new Columns.ColumnKey("ParentID");
        public static readonly Columns.ColumnKey SubjectField = new Columns.ColumnKey("ContractorID");
    }

    public static partial class ProgramCatalog
    {
        public static readonly Columns.ColumnKey CodeField = new Columns.ColumnKey("Code");
    }

    public static partial class ProcessContext
    {
        public static readonly Columns.ColumnKey SortOrderField = new Columns.ColumnKey("Code");
    }

    public static partial class ProgramSums
    {
        public static readonly Columns.ColumnKey SumsField = new Columns.ColumnKey("Sums");
    }

    public static partial class AgreementProgramLinkFields
    {
        public static readonly Columns.ColumnKey ProgramField = new Columns.ColumnKey("ContractProgram");
    }

    public static partial class CaseAccountFields
    {
        public static readonly Columns.ColumnKey ProgramField = new Columns.ColumnKey("ContractProgram");
    }

    /// <summary>The user's rights on the form: the signed-in user edits (no archive mode).</summary>
    public static partial class AccessRights
    {
        /// <summary>
        /// Both rights are constants, so the form always opens editable and never in archive mode.
        /// </summary>
        public static bool ReadOnly => false;

        public static bool ArchiveMode => false;
    }

    /// <summary>The expressions the form's conditions are made of.</summary>
    public static partial class Expressions
    {
        /// <summary>
        /// The column key is returned as is, which relies on a conversion from ColumnKey to
        /// AttributeKey.
        /// </summary>
        public static AttributeKey Property(Columns.ColumnKey attribute) => attribute;

        /// <summary>
        /// The type argument is not used, and only the record's key becomes the constant. A null
        /// entity gives Constant(null).
        /// </summary>
        public static AttributeKey Entity(EntityData entity, object type) => GEst.Expression.Expression.Constant(entity?.Key);

        /// <summary>
        /// A ValueCollection is unwrapped to its Values() so that an In comparison gets the plain
        /// values instead of the collection object.
        /// </summary>
        public static AttributeKey Value(object value) => GEst.Expression.Expression.Constant(value is GEst.Expression.ValueCollection values ? values.Values() : value);
    }

    /// <summary>The conditions: that two expressions are equal, or compare as the comparison says (negated on request).</summary>
    public static partial class Conditions
    {
        public static AttributeKey Equal(AttributeKey left, AttributeKey right) => GEst.Expression.WhereClause.Equal(left, right);

        public static AttributeKey Compare(AttributeKey left, object right, VCLib.Expressions.CompareKind kind) => Compare(left, right, kind, false);

        public static AttributeKey Compare(AttributeKey left, object right, VCLib.Expressions.CompareKind kind, bool negate)
        {
            // A right side that is already an AttributeKey is used as it stands. Anything else
            // becomes a constant, so Compare(key, 5, Equal) compares the key with Constant(5).
            AttributeKey value = right as AttributeKey ?? Expressions.Value(right);
            // Negation maps In to NotIn and Equal to NotEqual. Any other kind is kept unchanged,
            // so negate has no effect on it.
            if (negate)
                kind = kind == VCLib.Expressions.CompareKind.In ? VCLib.Expressions.CompareKind.NotIn : kind == VCLib.Expressions.CompareKind.Equal ? VCLib.Expressions.CompareKind.NotEqual : kind;
            return GEst.Expression.WhereClause.Compare(left, value, kind);
        }
    }
}
