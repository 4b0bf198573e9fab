// Stand-in for the vendor's generated entity keys and views that the expertise invoice form
// (MedicalExpertise/Invoices/ExpertiseInvoiceForm.cs) reads: an expertise invoice (the expertise
// schet) and its items, their cases and services, the attribute descriptions of an entity's metadata,
// a query built from conditions, and the entity list view of its cases with the list's model.
using System.Collections.Generic;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

namespace Metadata
{
    /// <summary>An attribute (its model name) as the entity keys name it.</summary>
    [System.Serializable]
    public partial class AttributeDef : AttributeKey
    {
        public AttributeDef(string name) : base(name)
        {
        }
    }

    /// <summary>The metadata of an entity: its definition.</summary>
    public partial class EntityMetadata
    {
        public Definitions.EntityDefinition Definition { get; }

        public EntityMetadata(Definitions.EntityDefinition definition)
        {
            Definition = definition;
        }
    }

    /// <summary>The description of an attribute of an entity.</summary>
    public partial class AttributeDescription
    {
        public Attributes.AttributeDefinition Definition { get; }

        public AttributeDescription(Attributes.AttributeDefinition definition)
        {
            Definition = definition;
        }
    }
}

namespace Metadata.Calculated
{
    /// <summary>An attribute whose value is computed (stored or not).</summary>
    public partial class CalculatedAttribute : global::Metadata.AttributeDescription
    {
        public bool IsStored { get; }

        public CalculatedAttribute(Attributes.AttributeDefinition definition, bool stored) : base(definition)
        {
            IsStored = stored;
        }
    }
}

namespace Entities.Invoices
{
    /// <summary>An expertise invoice: the schet of a medical expertise (IDES.MEDICAL_EXPERTISE_SCHET).</summary>
    public partial class ExpertiseInvoice : Domain.DomainObject
    {
        public static readonly global::Metadata.AttributeDef Details = new global::Metadata.AttributeDef("MedicalExpertiseItems");
        public static readonly global::Metadata.AttributeDef Items = new global::Metadata.AttributeDef("MedicalExpertiseItems");
        public static readonly global::Metadata.AttributeDef Contract = new global::Metadata.AttributeDef("Contract");
        public static readonly global::Metadata.AttributeDef Period = new global::Metadata.AttributeDef("Period");
        public static readonly global::Metadata.AttributeDef Id = new global::Metadata.AttributeDef("MedicalExpertiseSchetID");

        public ExpertiseInvoice(EntityData entity) : base(entity)
        {
        }

        public static explicit operator ExpertiseInvoice(EntityData entity) => entity == null ? null : new ExpertiseInvoice(entity);
    }

    /// <summary>The schet an invoice's period belongs to.</summary>
    public static partial class SchetEntity
    {
        public static readonly global::Metadata.AttributeDef Id = new global::Metadata.AttributeDef("SchetID");
    }
}

namespace Entities.Items
{
    /// <summary>An item of an expertise invoice (IDES.MEDICAL_EXPERTISE_ITEM): its case, service and invoice.</summary>
    public partial class ExpertiseItem : Domain.DomainObject
    {
        public static readonly global::Metadata.AttributeDef Case = new global::Metadata.AttributeDef("SchetSluch");
        public static readonly global::Metadata.AttributeDef Service = new global::Metadata.AttributeDef("Service");
        public static readonly global::Metadata.AttributeDef Invoice = new global::Metadata.AttributeDef("MedicalExpertiseSchet");

        public ExpertiseItem(EntityData entity) : base(entity)
        {
        }

        public static explicit operator ExpertiseItem(EntityData entity) => entity == null ? null : new ExpertiseItem(entity);
    }
}

namespace Entities.Cases
{
    /// <summary>A case of a schet (IDES.SCHET_SLUCH).</summary>
    public partial class ExpertiseCase : Domain.DomainObject
    {
        public static readonly global::Metadata.AttributeDef Number = new global::Metadata.AttributeDef("Number");
        public static readonly global::Metadata.AttributeDef Id = new global::Metadata.AttributeDef("SchetSluchID");

        public ExpertiseCase(EntityData entity) : base(entity)
        {
        }

        public static explicit operator ExpertiseCase(EntityData entity) => entity == null ? null : new ExpertiseCase(entity);
    }
}

namespace Entities.Contracts
{
    public static partial class Contract
    {
        public static readonly global::Metadata.AttributeDef Customer = new global::Metadata.AttributeDef("Customer");
        public static readonly global::Metadata.AttributeDef Invoice = new global::Metadata.AttributeDef("Invoice");
    }
}

namespace Entities.Organizations
{
    public static partial class Organization
    {
        public static readonly global::Metadata.AttributeDef Name = new global::Metadata.AttributeDef("Name");
    }
}

namespace Entities.Services
{
    public static partial class ServiceEntity
    {
        public static readonly global::Metadata.AttributeDef Items = new global::Metadata.AttributeDef("Items");
        public static readonly global::Metadata.AttributeDef Title = new global::Metadata.AttributeDef("Title");
    }
}

namespace Entities.Categories
{
    public static partial class ItemCategory
    {
        public static readonly global::Metadata.AttributeDef Code = new global::Metadata.AttributeDef("Code");
        public static readonly global::Metadata.AttributeDef Name = new global::Metadata.AttributeDef("Name");
    }
}

namespace Entities.Metadata { }

namespace UI.Processes { }

namespace UI.Lists
{
    /// <summary>The model of an entity list view: the list's settings and its rows.</summary>
    public partial class ListViewModel
    {
        public UI.Lists.Controls.EntityListView View { get; }

        public ListViewModel(UI.Lists.Controls.EntityListView view)
        {
            View = view;
        }

        public VCLib.Client.DictionaryItem Settings { get; set; }

        public bool SortEnabled { get; set; }
    }
}

namespace UI.Lists.Controls
{
    /// <summary>A list of an entity's rows (checkable), whose commands run as processes.</summary>
    public partial class EntityListView : ListView
    {
        public EntityListView()
        {
            View = View.Details;
            Model = new UI.Lists.ListViewModel(this);
        }

        public UI.Lists.ListViewModel Model { get; }

        /// <summary>Raised when the list's command processes ran (SelectItem / UnSelectItem of a row).</summary>
        public event System.EventHandler<GEst.UI.ProcessEventArgs> ProcessesExecuted;

        public void OnProcessesExecuted(GEst.UI.ProcessEventArgs e) => ProcessesExecuted?.Invoke(this, e);
    }
}

namespace QueryModel
{
    public partial class QueryBase
    {
        public System.Data.IsolationLevel IsolationLevel { get; set; }

        /// <summary>Whether the rows are only read.</summary>
        public bool IsReadOnly { get; set; }

        /// <summary>The attributes read with the rows (the store reads whole rows).</summary>
        public Attributes.AttributeSet ReadAttributes { get; set; }
    }

    /// <summary>A query built from conditions, with the paths its rows are ordered by.</summary>
    public partial class QueryBuilder : QueryBase
    {
        public List<GEst.Expression.Path> Ordering { get; } = new List<GEst.Expression.Path>();
    }
}

namespace QueryModel.Base { }

namespace GEst.Expression
{
    public partial class SortField
    {
        /// <summary>Whether the user may sort the list by its columns.</summary>
        public static void SetEnabled(global::UI.Lists.ListViewModel model, bool enabled) => model.SortEnabled = enabled;
    }
}

namespace __n490ce35acef5a6e840cd261a
{
    public partial class TableBinding
    {
        /// <summary>The name of the list's column layout.</summary>
        public string TemplateName { get; set; }
    }
}

namespace VCLib.Client
{
    public partial class DictionaryItem
    {
        /// <summary>Whether the list's rows show check boxes.</summary>
        public bool CheckBoxes { get; set; }

        /// <summary>Whether a click selects the whole row.</summary>
        public bool FullRowSelect { get; set; }
    }
}
