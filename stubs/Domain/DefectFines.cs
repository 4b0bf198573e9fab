// Stand-in for the vendor's generated domain types of the defect fine form (namespace Domain: a
// violation, its defects, deny reasons, document, services), the reader of a dictionary with a
// filter and a sort (Storage, SortingCriteria, expressions), the current user and the work date,
// and the empty namespaces that the form's using lines name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VCLib.Entities;

namespace Domain
{
    public abstract partial class DomainObject
    {
        /// <summary>The value of an attribute of the entity.</summary>
        protected Field<T> Get<T>(string name) => new Field<T>(Entity, name);

        /// <summary>The entity a reference attribute points at.</summary>
        protected EntityData Reference(string name) => ((ReferenceValue)Entity.Record.GetValue(name)).Entity;

        protected void SetReference(string name, object target) => Entity.Record.GetValue(name).Value = target is DomainObject view ? view.Entity : target;

        /// <summary>The object as a reference to its entity (the entity itself here).</summary>
        public DomainObject GetReference(object session) => this;

        /// <summary>The object as it stands now (itself: the values stay in its entity).</summary>
        public DomainObject GetSnapshot(object session) => this;

        /// <summary>Ends the edit: the values stay in the entity until it is saved.</summary>
        public void EndEdit()
        {
        }

        public override bool Equals(object obj) => obj is DomainObject other && ReferenceEquals(other.Entity, Entity);

        public override int GetHashCode() => Entity == null ? 0 : Entity.GetHashCode();

        public static bool operator ==(DomainObject a, DomainObject b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);

        public static bool operator !=(DomainObject a, DomainObject b) => !(a == b);
    }

    /// <summary>One attribute of an entity as a typed value.</summary>
    public partial class Field<T>
    {
        private readonly DataValue value;

        public Field(EntityData entity, string name)
        {
            value = entity.Record.GetValue(name);
        }

        public bool IsNull => value.IsNull;

        public T Value
        {
            get => IsNull ? default(T) : (T)Convert.ChangeType(((DataValue)value).Value, typeof(T), CultureInfo.InvariantCulture);
            set => ((DataValue)this.value).Value = value;
        }

        public override string ToString() => value.ToString();
    }

    /// <summary>The rows of a collection attribute as domain objects.</summary>
    public partial class DomainList<T> : IEnumerable<T> where T : DomainObject
    {
        private readonly Acts.EntityCollection collection;
        private readonly Func<EntityData, T> view;

        public DomainList(EntityData owner, string name, Func<EntityData, T> view)
        {
            collection = (Acts.EntityCollection)owner.Record.GetValue(name);
            this.view = view;
        }

        public T AddNew() => view(collection.AddNew());

        public int Count => collection.Count;

        public T this[int index] => view(collection[index]);

        public void Remove(T item) => collection.Remove(item?.Entity);

        public IEnumerator<T> GetEnumerator() => collection.Select(view).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class Violation
    {
        public static readonly Metadata.AttributeInfo DOCUMENT = new Metadata.AttributeInfo("Document");
        public static readonly Metadata.AttributeInfo SERVICES = new Metadata.AttributeInfo("Services");
        public static readonly Metadata.AttributeInfo DEFECTS = new Metadata.AttributeInfo("Defects");
        public static readonly Metadata.AttributeInfo NUMBER = new Metadata.AttributeInfo("Number");
        public static readonly Metadata.AttributeInfo VIOLATION_DATE = new Metadata.AttributeInfo("ViolationDate");
        public static readonly Metadata.AttributeInfo SUBSCRIBER = new Metadata.AttributeInfo("Subscriber");
        public static readonly Metadata.AttributeInfo INSPECTOR = new Metadata.AttributeInfo("Inspector");
        public static readonly Metadata.AttributeInfo FINE_PERCENT = new Metadata.AttributeInfo("FinePercent");

        public DomainList<global::Domain.DEFECT> Defects => new DomainList<global::Domain.DEFECT>(Entity, DEFECTS.Name, e => new global::Domain.DEFECT(e));
        public DomainList<global::Domain.SERVICE> Services => new DomainList<global::Domain.SERVICE>(Entity, ServicesName, e => new global::Domain.SERVICE(e));
        public global::Domain.SUBSCRIBER Subscriber => (global::Domain.SUBSCRIBER)Reference(SUBSCRIBER.Name);
        public global::Domain.DOCUMENT Document => (global::Domain.DOCUMENT)Reference(DOCUMENT.Name);
        public Field<decimal> FinePercent => Get<decimal>(FINE_PERCENT.Name);
    }

    /// <summary>A defect of a violation: its deny reason and whether it is the fine.</summary>
    public partial class DEFECT : DomainObject
    {
        public static readonly Metadata.AttributeInfo DENY_REASON = new Metadata.AttributeInfo("DenyReason");

        public DEFECT(EntityData entity) : base(entity)
        {
        }

        public Field<int> PenaltyCode => Get<int>("PenaltyCode");
        public Field<bool> IsPenalty => Get<bool>("IsPenalty");
        public Field<DateTime> DefectDate => Get<DateTime>("DefectDate");
        public DENYSTD DenyReason { get => (DENYSTD)Reference(DENY_REASON.Name); set => SetReference(DENY_REASON.Name, value); }
        public EntityData UserId { get => Reference("UserId"); set => SetReference("UserId", value); }
        public SUBSCRIBER Subscriber { get => (SUBSCRIBER)Reference("Subscriber"); set => SetReference("Subscriber", value); }
        public DOCUMENT Document { get => (DOCUMENT)Reference("Document"); set => SetReference("Document", value); }
    }

    /// <summary>A deny reason (IDES.F014_DENY_REASON) with its maximum sums.</summary>
    public partial class DENYSTD : DomainObject
    {
        public static readonly Metadata.AttributeInfo CODE = new Metadata.AttributeInfo("Code");

        public DENYSTD(EntityData entity) : base(entity)
        {
        }

        public static explicit operator DENYSTD(EntityData entity) => entity == null ? null : new DENYSTD(entity);

        public Field<string> Code => Get<string>(CODE.Name);
        public Field<string> Name => Get<string>("Naim");
        public Field<decimal> Maximum_execution => Get<decimal>("Maximum_execution");
        public Field<decimal> F_maximum => Get<decimal>("F_maximum");
        public Field<decimal> S_maximum => Get<decimal>("S_maximum");
        public Field<decimal> T_maximum => Get<decimal>("T_maximum");
        public Field<decimal> O_maximum => Get<decimal>("O_maximum");
    }

    /// <summary>The document a violation was found in.</summary>
    public partial class DOCUMENT : DomainObject
    {
        public static readonly Metadata.AttributeInfo NUMBER = new Metadata.AttributeInfo("Number");
        public static readonly Metadata.AttributeInfo DOCUMENT_DATE = new Metadata.AttributeInfo("DocumentDate");
        public static readonly Metadata.AttributeInfo ORGANIZATION = new Metadata.AttributeInfo("Organization");

        public DOCUMENT(EntityData entity) : base(entity)
        {
        }

        public static explicit operator DOCUMENT(EntityData entity) => entity == null ? null : new DOCUMENT(entity);

        public Field<decimal> Amount => Get<decimal>("Amount");
        public TAKEDVALUE TakedValue => (TAKEDVALUE)Reference("TakedValue");
    }

    /// <summary>The kind of value a document takes (which maximum of a reason applies).</summary>
    public partial class TAKEDVALUE : DomainObject
    {
        public TAKEDVALUE(EntityData entity) : base(entity)
        {
        }

        public static explicit operator TAKEDVALUE(EntityData entity) => entity == null ? null : new TAKEDVALUE(entity);

        public Field<int> TakedValueId => Get<int>("TakedValueId");
    }

    public partial class SUBSCRIBER : DomainObject
    {
        public SUBSCRIBER(EntityData entity) : base(entity)
        {
        }

        public static explicit operator SUBSCRIBER(EntityData entity) => entity == null ? null : new SUBSCRIBER(entity);
    }

    /// <summary>A service of a violation with its charge.</summary>
    public partial class SERVICE : DomainObject
    {
        public static readonly Metadata.AttributeInfo SERVICE_TYPE = new Metadata.AttributeInfo("ServiceType");

        public SERVICE(EntityData entity) : base(entity)
        {
        }

        public Field<decimal> FinePercent => Get<decimal>("FinePercent");
        public CHARGE Charge => (CHARGE)Reference("Charge");
    }

    public partial class CHARGE : DomainObject
    {
        public CHARGE(EntityData entity) : base(entity)
        {
        }

        public static explicit operator CHARGE(EntityData entity) => entity == null ? null : new CHARGE(entity);

        public Field<decimal> Amount => Get<decimal>("Amount");
    }

    public static partial class ORGANIZATION
    {
        public static readonly Metadata.AttributeInfo NAME = new Metadata.AttributeInfo("Name");
    }

    public static partial class DictionaryEntity
    {
        public static readonly Metadata.AttributeInfo NAME = new Metadata.AttributeInfo("Name");
    }
}
