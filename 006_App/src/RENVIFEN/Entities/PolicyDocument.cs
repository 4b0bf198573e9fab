/*
 * Wraps stored entities in typed views for the policy form, plus static classes of attribute keys
 * that the form binds, filters and sorts by. Each view class gets its entity through an explicit
 * cast from EntityData that lets null through. The view then reads attributes through
 * EntityDocument's guarded helpers, which give null, or an empty list, when the entity's model
 * lacks the attribute, instead of failing. Reference properties chain the same way: a referenced
 * EntityData is cast into the next view, so a missing or unset link reads as null. DocumentList
 * copies a related collection so the form can reorder it in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace RENVIFEN.Entities
{
    /// <summary>
    /// A view of an entity as the policy form (App.Policy.Forms.PolicyForm) reads it: the entity, its
    /// state, and the entities it references as views. Got from the entity by a cast.
    /// </summary>
    public partial class EntityDocument : CommandContexts.CommandContext
    {
        /// <summary>
        /// Computed by GEst.UI.RecordUtils on every read, so it follows the entity's current values
        /// rather than a cached text.
        /// </summary>
        public string Description => GEst.UI.RecordUtils.ToString(Entity);

        /// <summary>The model new entities are made in.</summary>
        public ObjectModel Context => ObjectModel.Current;

        /// <summary>
        /// The raw key object of the wrapped entity, boxed as object, so callers compare it with
        /// Equals rather than by reference.
        /// </summary>
        public object Id => Entity.Key;

        /// <summary>
        /// Returns null in two cases, when the model has no such attribute and when the reference
        /// is unset. The typed properties below pass that null through their casts unchanged.
        /// Unlike Value, this reads Entity without a null check.
        /// </summary>
        protected EntityData Reference(string column) => Entity.Definition.GetAttribute(column) == null ? null : ((ReferenceValue)Entity.Record.GetValue(column)).Entity;

        /// <summary>
        /// Writes into the attribute's value object only when the model defines the attribute.
        /// Otherwise the assignment is silently dropped, so a setter on a model without that column
        /// has no effect.
        /// </summary>
        protected void SetReference(string column, EntityData value)
        {
            if (Entity.Definition.GetAttribute(column) != null)
                Entity.Record.GetValue(column).Value = value;
        }

        /// <summary>The attribute's value object (null where the model has no such attribute).</summary>
        protected DataValue Value(string column) => Entity?.Definition.GetAttribute(column) == null ? null : Entity.Record.GetValue(column);

        /// <summary>The value of the attribute, or of a path of attributes through the references (null where the model has none).</summary>
        public object GetValue(Columns.ColumnKey attribute) => attribute.Name.IndexOf('.') >= 0
            ? ((__n311cf7ddb24ca552cab15fc6.AttributeKey)attribute).Evaluate(Entity) : Value(attribute.Name)?.Value;

        /// <summary>
        /// Keys whose name holds a dot are attribute paths through references, for example
        /// "Contract.Contractor". Their write is handed to the entity's own SetValue. A plain name
        /// such as "Number" goes to the attribute's value object directly.
        /// </summary>
        public void SetValue(Columns.ColumnKey attribute, object value)
        {
            // The return keeps a dotted key from falling through to the single-attribute lookup,
            // which would find no attribute of that literal name and do nothing.
            if (attribute.Name.IndexOf('.') >= 0)
            {
                Entity.SetValue(attribute, value);
                return;
            }
            // Value gives null for an attribute the model lacks, so writing an unknown plain key
            // is ignored rather than raising.
            DataValue cell = Value(attribute.Name);
            if (cell != null)
                cell.Value = value;
        }

        /// <summary>
        /// Gives a fresh empty list when the model lacks the collection, so callers can iterate
        /// without a null check.
        /// </summary>
        protected List<EntityData> Items(string column) => Entity.Definition.GetAttribute(column) == null ? new List<EntityData>() : EntityGraph.Items(Entity, column);

        /// <summary>
        /// Equality is by the wrapped entity alone and ignores the view's type. Any two
        /// EntityDocument instances over the same entity are equal, and two views with no entity
        /// are equal too, since object.Equals treats two nulls as equal.
        /// </summary>
        public override bool Equals(object obj) => obj is EntityDocument other && Equals(other.Entity, Entity);

        /// <summary>
        /// Matches Equals: views over the same entity share the entity's hash, and views without an
        /// entity all hash to 0.
        /// </summary>
        public override int GetHashCode() => Entity == null ? 0 : Entity.GetHashCode();

        /// <summary>
        /// The inverse of the casts. It maps a null view to a null entity, which lets setters
        /// assign null through SetReference.
        /// </summary>
        public static EntityData ToEntity(EntityDocument document) => document?.Entity;
    }

    /// <summary>The lock of a field (a field that the form shows but the user doesn't change).</summary>
    public partial class FieldState
    {
        /// <summary>
        /// Starts false on every new FieldState, so a field is editable until something sets the
        /// lock.
        /// </summary>
        public bool Locked { get; set; }
    }

    /// <summary>The policy (IDES.POLICY) as its form reads it: its attributes and the entities it references.</summary>
    public partial class PolicyDocument : EntityDocument
    {
        public static readonly Columns.ColumnKey Insured = new Columns.ColumnKey("Insured");
        public static readonly Columns.ColumnKey Kind = new Columns.ColumnKey("DocumentType");
        public static readonly Columns.ColumnKey BlankKind = new Columns.ColumnKey("BlankKind");
        public static readonly Columns.ColumnKey IssueDate = new Columns.ColumnKey("IssueDate");
        public static readonly Columns.ColumnKey UnifiedNumber = new Columns.ColumnKey("PolOms");
        public static readonly Columns.ColumnKey Number = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey Series = new Columns.ColumnKey("DocumentSeries");
        public static readonly Columns.ColumnKey RegistrationNumber = new Columns.ColumnKey("RegistrationNumber");
        public static readonly Columns.ColumnKey RegistrationAddress = new Columns.ColumnKey("AddressLegal");
        public static readonly Columns.ColumnKey ActualAddress = new Columns.ColumnKey("AddressReal");
        public static readonly Columns.ColumnKey ExternalNumber = new Columns.ColumnKey("ExternalNumber");
        public static readonly Columns.ColumnKey StartDate = new Columns.ColumnKey("DocumentDateBegin");
        public static readonly Columns.ColumnKey EndDate = new Columns.ColumnKey("ValidThrough");
        public static readonly Columns.ColumnKey Insurer = new Columns.ColumnKey("Contractor");
        public static readonly Columns.ColumnKey ExpiryDate = new Columns.ColumnKey("DocumentDateEnd");
        public static readonly Columns.ColumnKey Attachments = new Columns.ColumnKey("Directions");
        public static readonly Columns.ColumnKey Category = new Columns.ColumnKey("PolicyCategory");
        public static readonly Columns.ColumnKey IssueReason = new Columns.ColumnKey("IssueReason");
        public static readonly Columns.ColumnKey ExceptionConditions = new Columns.ColumnKey("Exception");
        /// <summary>
        /// The history of contract programs is a collection attribute, read through Items rather
        /// than Value.
        /// </summary>
        public static readonly Columns.ColumnKey History = new Columns.ColumnKey("PolicyLinkContractPrograms");
        public static readonly Columns.ColumnKey Appeals = new Columns.ColumnKey("Contacts");
        /// <summary>
        /// Names the same "Contacts" attribute as Appeals, so both keys resolve to one collection.
        /// AppealLinkItems reads it under this key.
        /// </summary>
        public static readonly Columns.ColumnKey AppealLinks = new Columns.ColumnKey("Contacts");
        public static readonly Columns.ColumnKey PaymentKind = new Columns.ColumnKey("UsingSumType");
        public static readonly Columns.ColumnKey Cases = new Columns.ColumnKey("SchetSluchs");
        public static readonly Columns.ColumnKey CloseDate = new Columns.ColumnKey("CloseDate");
        public static readonly Columns.ColumnKey Comment = new Columns.ColumnKey("Comment");
        public static readonly Columns.ColumnKey Phone = new Columns.ColumnKey("Phone");
        public static readonly Columns.ColumnKey Payer = new Columns.ColumnKey("Payer");
        public static readonly Columns.ColumnKey BaselineExamination = new Columns.ColumnKey("BaselineExamination");
        public static readonly Columns.ColumnKey Curator = new Columns.ColumnKey("Curator");
        public static readonly Columns.ColumnKey TerminationReason = new Columns.ColumnKey("TerminationReason");
        public static readonly Columns.ColumnKey InsurerHistory = new Columns.ColumnKey("InsurerPolicys");
        public static readonly Columns.ColumnKey Agent = new Columns.ColumnKey("Users");

        /// <summary>
        /// Every cast builds a new wrapper. Two casts of one entity are distinct objects that
        /// compare equal through EntityDocument.Equals.
        /// </summary>
        public static explicit operator PolicyDocument(EntityData entity) => entity == null ? null : new PolicyDocument { Entity = entity };

        /// <summary>
        /// A new NumericValue is built over the attribute's value object on each read. These three
        /// give no cached state, and a missing attribute passes null into the constructor.
        /// </summary>
        public VCLib.Common.Collections.NumericValue Status => new VCLib.Common.Collections.NumericValue(Value("IsActual"));
        public VCLib.Common.Collections.NumericValue RegionCode => new VCLib.Common.Collections.NumericValue(Value("RegionCode"));
        public VCLib.Common.Collections.NumericValue Flags => new VCLib.Common.Collections.NumericValue(Value("ImportFlags"));

        /// <summary>
        /// Each PolicyDocument instance owns its own five lock flags. Since every cast makes a new
        /// instance, locks set on one wrapper are not seen through another wrapper of the same
        /// entity.
        /// </summary>
        public FieldState IssueDateState { get; } = new FieldState();
        public FieldState ExpiryDateState { get; } = new FieldState();
        public FieldState SeriesState { get; } = new FieldState();
        public FieldState NumberState { get; } = new FieldState();
        public FieldState UnifiedNumberState { get; } = new FieldState();

        /// <summary>The insurer (the contractor the policy is with); before one is chosen (a new policy), a contractor without values.</summary>
        public ContractorDocument InsurerObject => (ContractorDocument)Reference(Insurer.Name) ?? new ContractorDocument();

        /// <summary>
        /// Read by the literal attribute name "ContractSubjectUnit", which none of the key fields
        /// above names. It is null when the policy has no contract unit or the model lacks that
        /// attribute.
        /// </summary>
        public ContractDocument Contract => (ContractDocument)Reference("ContractSubjectUnit");

        public BaselineExamination Examination
        {
            // Uses the attribute that the BaselineExamination key names, the same string the
            // BaselineExamination view's own Name key holds.
            get => (BaselineExamination)Reference(BaselineExamination.Name);
            // A null view becomes a null entity through ToEntity, so assigning null writes null
            // into the reference, where the attribute exists.
            set => SetReference(BaselineExamination.Name, ToEntity(value));
        }

        public Address ActualAddressObject
        {
            // Uses "as" instead of the explicit casts used elsewhere. A referenced entity that is
            // not an Address reads as null rather than throwing.
            get => Reference(ActualAddress.Name) as Address;
            // The Address is passed to SetReference without ToEntity, since it is already an
            // entity and not a view.
            set => SetReference(ActualAddress.Name, value);
        }

        public Address RegistrationAddressObject
        {
            get => Reference(RegistrationAddress.Name) as Address;
            set => SetReference(RegistrationAddress.Name, value);
        }

        public ContractorDocument PayerObject
        {
            get => (ContractorDocument)Reference(Payer.Name);
            set => SetReference(Payer.Name, ToEntity(value));
        }

        /// <summary>
        /// A new list from EntityGraph.Items on every read. Changing the returned list does not
        /// change the policy's collection.
        /// </summary>
        public List<EntityData> CaseItems => Items(Cases.Name);

        /// <summary>
        /// DocumentList copies the items into its own list, so a Sort on the returned list reorders
        /// only that copy. The next read comes back in the graph's order.
        /// </summary>
        public DocumentList AppealLinkItems => new DocumentList(Items(AppealLinks.Name));
    }

    /// <summary>A list of an entity's related entities that the form sorts.</summary>
    public partial class DocumentList : List<EntityData>
    {
        /// <summary>
        /// Copies the given items through the List constructor. Later sorting or clearing leaves
        /// the source sequence untouched.
        /// </summary>
        public DocumentList(IEnumerable<EntityData> items) : base(items)
        {
        }

        /// <summary>Sorts by the paths, each ascending where its flag says so.</summary>
        public void Sort(IList<AttributeKey> paths, bool[] ascending)
        {
            // Stays null until the first path; with no paths it is still null and the list is left
            // as it was.
            IOrderedEnumerable<EntityData> sorted = null;
            for (int i = 0; i < paths.Count; i++)
            {
                // A fresh local on each pass, so each key lambda keeps its own path. Capturing
                // paths[i] through the loop counter would make every deferred key use the last
                // index.
                AttributeKey path = paths[i];
                Func<EntityData, object> key = e => path.Evaluate(e);
                // Paths beyond the flags sort ascending. For paths [Date, Number] with flags
                // [false], the order is descending by Date, then ascending by Number.
                bool up = i >= ascending.Length || ascending[i];
                // The first path starts the ordering and each later one only breaks ties within
                // it. LINQ's ordering is stable, so rows equal on every key keep their current
                // relative order. Keys are compared by the default comparer, so one path's values
                // must be mutually comparable.
                sorted = sorted == null ? (up ? this.OrderBy(key) : this.OrderByDescending(key)) : (up ? sorted.ThenBy(key) : sorted.ThenByDescending(key));
            }
            if (sorted == null)
                return;
            // The ordering is lazy and reads this list itself. It is materialised before Clear,
            // because clearing first would leave the query nothing to return.
            List<EntityData> items = sorted.ToList();
            Clear();
            AddRange(items);
        }
    }

    /// <summary>A contractor (IDES.CONTRACTOR): insurer, payer or the contractor of a contract.</summary>
    public partial class ContractorDocument : EntityDocument
    {
        public static readonly Columns.ColumnKey Name = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey ShortName = new Columns.ColumnKey("ShortName");
        public static readonly Columns.ColumnKey Inn = new Columns.ColumnKey("INN");
        /// <summary>
        /// Names the stored "Head" attribute. The Head property does not read it: it walks ParentID
        /// upwards instead.
        /// </summary>
        public static readonly Columns.ColumnKey HeadId = new Columns.ColumnKey("Head");

        public static explicit operator ContractorDocument(EntityData entity) => entity == null ? null : new ContractorDocument { Entity = entity };

        public VCLib.Common.Collections.NumericValue RegionCode => new VCLib.Common.Collections.NumericValue(Value("RegionCode"));

        /// <summary>The contractor this one is a branch of.</summary>
        public ContractorDocument Parent => (ContractorDocument)Reference("ParentID");

        /// <summary>The head contractor of the group (itself where it is no branch).</summary>
        public ContractorDocument Head => Parent == null ? this : Parent.Head;

        /// <summary>
        /// Empty when the model has no "Children" collection, so a contractor without branches and
        /// a model without the attribute look alike.
        /// </summary>
        public List<EntityData> Branches => Items("Children");
    }

    /// <summary>The contract (unit) of a policy (IDES.CONTRACT_SUBJECT_UNIT).</summary>
    public partial class ContractDocument : EntityDocument
    {
        /// <summary>
        /// A null entity stays null, so the Contract property of a policy without a contract unit
        /// reads null.
        /// </summary>
        public static explicit operator ContractDocument(EntityData entity) => entity == null ? null : new ContractDocument { Entity = entity };

        /// <summary>
        /// The contractor is read by the literal attribute name "Contractor" and wrapped as a
        /// ContractorDocument; null when unset.
        /// </summary>
        public ContractorDocument Contractor => (ContractorDocument)Reference("Contractor");

        /// <summary>
        /// The program is returned as a raw entity, with no view around it.
        /// </summary>
        public EntityData Program => Reference("ContractProgram");

        /// <summary>
        /// Calls the inherited Items helper with the attribute name "Items". It returns an empty
        /// list when the model has no such collection.
        /// </summary>
        public List<EntityData> Items => Items("Items");
    }

    /// <summary>An item of a contract: the program and service it covers.</summary>
    public partial class ContractItem : EntityDocument
    {
        /// <summary>
        /// Key for the "MedicalService" attribute, the service the contract item covers.
        /// </summary>
        public static readonly Columns.ColumnKey Service = new Columns.ColumnKey("MedicalService");

        /// <summary>
        /// A null entity stays null, so BaselineExamination.ContractItem reads null when no item is
        /// linked.
        /// </summary>
        public static explicit operator ContractItem(EntityData entity) => entity == null ? null : new ContractItem { Entity = entity };

        /// <summary>
        /// Same attribute name as ContractDocument.Program, so an item and its contract are read by
        /// one column name.
        /// </summary>
        public EntityData Program => Reference("ContractProgram");
    }

    /// <summary>The baseline examination of a policy (IDES.BASELINE_EXAMINATION).</summary>
    public partial class BaselineExamination : EntityDocument
    {
        /// <summary>
        /// Holds the same attribute name as PolicyDocument's BaselineExamination key.
        /// </summary>
        public static readonly Columns.ColumnKey Name = new Columns.ColumnKey("BaselineExamination");

        /// <summary>
        /// A null entity stays null, so PolicyDocument.Examination reads null when none is linked.
        /// </summary>
        public static explicit operator BaselineExamination(EntityData entity) => entity == null ? null : new BaselineExamination { Entity = entity };

        public ContractItem ContractItem
        {
            // A null view assigned through the setter reaches SetReference as a null entity by way
            // of ToEntity.
            get => (ContractItem)Reference("ContractItem");
            set => SetReference("ContractItem", ToEntity(value));
        }

        public EntityData Appeal
        {
            // Raw entity both ways, with no view and no ToEntity in the setter.
            get => Reference("Appeal");
            set => SetReference("Appeal", value);
        }
    }

    /// <summary>The link of a policy with an appeal (a contact of the insured).</summary>
    public partial class PolicyAppeal : EntityDocument
    {
        /// <summary>
        /// Key for the link's "Appeal" attribute, the appeal it points at.
        /// </summary>
        public static readonly Columns.ColumnKey Appeal = new Columns.ColumnKey("Appeal");
        public static readonly Columns.ColumnKey Role = new Columns.ColumnKey("Role");

        /// <summary>
        /// A null entity stays null, like the other view casts.
        /// </summary>
        public static explicit operator PolicyAppeal(EntityData entity) => entity == null ? null : new PolicyAppeal { Entity = entity };

        /// <summary>
        /// Where the model has no "Appeal" attribute, the link entity itself is taken as the
        /// appeal. Otherwise the referenced appeal is returned, which may be null when unset.
        /// </summary>
        public EntityData AppealObject => Entity.Definition.GetAttribute("Appeal") == null ? Entity : Reference("Appeal");
    }

    /// <summary>The attributes of an appeal (a contact of the insured, IDES.INSURED_CONTACT).</summary>
    public static partial class Appeal
    {
        /// <summary>
        /// Attribute keys of an appeal row, read through each row's entity.
        /// </summary>
        public static readonly Columns.ColumnKey Date = new Columns.ColumnKey("Date");
        public static readonly Columns.ColumnKey Number = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey Type = new Columns.ColumnKey("Type");
        /// <summary>
        /// The operator is kept in the "Users" attribute, the same name as PolicyDocument.Agent.
        /// </summary>
        public static readonly Columns.ColumnKey Operator = new Columns.ColumnKey("Users");
    }

    /// <summary>The attributes of an insurer (IDES.CONTRACTOR) that the policy form filters and reads by.</summary>
    public static partial class LexemCodes
    {
        /// <summary>
        /// Insurer attributes the policy form filters and reads by, merged at build time with the
        /// other LexemCodes declarations in this namespace.
        /// </summary>
        public static readonly Columns.ColumnKey Department = new Columns.ColumnKey("Department");
        public static readonly Columns.ColumnKey License = new Columns.ColumnKey("License");
        public static readonly Columns.ColumnKey Item = new Columns.ColumnKey("Item");
        public static readonly Columns.ColumnKey Code = new Columns.ColumnKey("Code");
        public static readonly Columns.ColumnKey Organization = new Columns.ColumnKey("Organization");
    }

    public static partial class PeriodEntity
    {
        /// <summary>
        /// Begin and end date attributes, named "DateBegin" and "DateEnd".
        /// </summary>
        public static readonly Columns.ColumnKey DateBegin = new Columns.ColumnKey("DateBegin");
        public static readonly Columns.ColumnKey DateEnd = new Columns.ColumnKey("DateEnd");
    }

    public static partial class InsurancePolicy
    {
        /// <summary>
        /// Names "ValidThrough", the same attribute as PolicyDocument.EndDate.
        /// </summary>
        public static readonly Columns.ColumnKey ValidUntil = new Columns.ColumnKey("ValidThrough");
        public static readonly Columns.ColumnKey Contract = new Columns.ColumnKey("Contract");
    }

    public static partial class ContractModel
    {
        /// <summary>
        /// Names "Contractor", the same attribute ContractDocument.Contractor reads.
        /// </summary>
        public static readonly Columns.ColumnKey Contractor = new Columns.ColumnKey("Contractor");
    }

    public static partial class MedicalService
    {
        /// <summary>
        /// A medical service's "Name" attribute.
        /// </summary>
        public static readonly Columns.ColumnKey Name = new Columns.ColumnKey("Name");
    }

    /// <summary>The attributes of an insurer's history row (IDES.INSURER_POLICY).</summary>
    public static partial class MainOfficeCodes
    {
        /// <summary>
        /// Attribute keys of an insurer history row: its code, name and address.
        /// </summary>
        public static readonly Columns.ColumnKey Code = new Columns.ColumnKey("Code");
        public static readonly Columns.ColumnKey Name = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey Address = new Columns.ColumnKey("Address");
    }

    /// <summary>The insured person's attributes as the policy form names them.</summary>
    public static partial class Person
    {
        /// <summary>
        /// Keys the insured's attributes by stored name. IdentityNumber uses "INN", the same name
        /// as ContractorDocument.Inn.
        /// </summary>
        public static readonly Columns.ColumnKey Surname = new Columns.ColumnKey("LastName");
        public static readonly Columns.ColumnKey FirstName = new Columns.ColumnKey("FirstName");
        public static readonly Columns.ColumnKey Patronymic = new Columns.ColumnKey("Patronymic");
        public static readonly Columns.ColumnKey BirthDate = new Columns.ColumnKey("Birthday");
        public static readonly Columns.ColumnKey IdentityNumber = new Columns.ColumnKey("INN");
        public static readonly Columns.ColumnKey Gender = new Columns.ColumnKey("Sex");
    }
}

namespace RENVIFEN.Entities
{
    // The attributes by which the contract subject module's lexems filter the contract units of the insurer.
    public static partial class InsurancePolicy
    {
        /// <summary>The contract subject of a contract unit.</summary>
        public static readonly Columns.ColumnKey eddb57bb13224479be049d92b8617a9f = new Columns.ColumnKey("ContractSubject");
    }

    public static partial class LexemCodes
    {
        /// <summary>The insurer of a contract unit.</summary>
        public static readonly Columns.ColumnKey __nfa38dfe776e9189ed633b311 = new Columns.ColumnKey("InsuranceCompany");
    }

    public static partial class MainOfficeCodes
    {
        /// <summary>The path of a row's insurer.</summary>
        public static readonly GEst.Expression.Path e56022cf5f50456e9c309c53fc3964a0 = DataLayer.pv.goc(new Columns.ColumnKey("InsuranceCompany"));
    }
}

namespace RENVIFEN.Entities
{
    public static partial class MainOfficeCodes
    {
        /// <summary>The state of a personal contract: the bill case (IDES.SCHET_SLUCH) that closed it (the model's SchetSluch).</summary>
        public static readonly Columns.ColumnKey CurrentState = new Columns.ColumnKey("SchetSluch");
    }
}

namespace RENVIFEN.Entities
{
    // The attributes of a contract subject (IDES.CONTRACT_SUBJECT) and of a legal contract under the names
    // that the direction form's display paths use.
    public static partial class InsurancePolicy
    {
        /// <summary>
        /// Fields of the __n2f2d3b7d1857dabadd6f225e type, each built from an attribute name
        /// string. The first names "Exception", the same attribute as
        /// PolicyDocument.ExceptionConditions.
        /// </summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __nd08147bbbb3e65333153552a = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Exception");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e a10bb7c97fe54681a7b459c3f4138b04 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("cAgreement");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n70a7d890e8affd05b62fec5d = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("JurContract");
    }

    public static partial class ContractModel
    {
        /// <summary>
        /// Built from "Contractor", the same attribute that ContractModel.Contractor names as a
        /// ColumnKey.
        /// </summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n0d853ba0238f794e2ff32a84 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Contractor");
    }
}
