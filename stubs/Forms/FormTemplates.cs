// Stand-in for the vendor's form templates (VCLib.DATAFORM_TEMPLATE: a saved layout of a data form, by form
// and entity name, in a category, shared or owned by a user) as FormTemplates/TemplateDataForm of 006_App
// edits them, with the conditions its query builds (a reference, an empty value), the
// conditional query, the error reporter of a form's event, and the form's "modified" mark.
using System;
using System.Windows.Forms;
using VCLib.Entities;

namespace VCLib.Client
{
    /// <summary>A saved template of a data form.</summary>
    public partial class DataFormTemplate : EntityData
    {
        public static readonly Columns.ColumnKey TemplateNameAttribute = new Columns.ColumnKey("TemplateName");
        public static readonly Columns.ColumnKey FormNameAttribute = new Columns.ColumnKey("FormName");
        public static readonly Columns.ColumnKey OwnerAttribute = new Columns.ColumnKey("Owner");
        public static readonly Columns.ColumnKey CategoryAttribute = new Columns.ColumnKey("Category");
        public static readonly Columns.ColumnKey EntityNameAttribute = new Columns.ColumnKey("EntityName");

        protected DataFormTemplate(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) : base(definition, partition, key)
        {
        }

        /// <summary>The user the template belongs to (null: shared).</summary>
        public EntityData Owner
        {
            get => EntityGraph.Reference(this, OwnerAttribute.Name);
            set => EntityGraph.SetReference(this, OwnerAttribute.Name, value);
        }

        public Quantities.TextValue Category => (Quantities.TextValue)Record.GetValue(CategoryAttribute.Name);

        public object FormName => Record.GetValue(FormNameAttribute.Name).Value;

        /// <summary>The data name of the entity whose form the template is.</summary>
        public new Quantities.TextValue EntityName => (Quantities.TextValue)Record.GetValue(EntityNameAttribute.Name);
    }

    public partial class VCLibDataForm
    {
        /// <summary>Whether the user changed the form's values since they were loaded.</summary>
        public bool IsFormModified { get; private set; }

        /// <summary>Marks the form as changed by the user.</summary>
        public void SetModified() => IsFormModified = true;
    }
}

namespace GEst.Expression
{
    /// <summary>A query whose rows a condition selects.</summary>
    public partial interface IConditionalQuery
    {
        object Condition { get; set; }
    }

    /// <summary>An entity (compared by its key) as the operand of a condition.</summary>
    [Serializable]
    public partial class ReferenceOperator : VCLib.Expressions.ConstantExpression
    {
        public ReferenceOperator(object entity, object type) : base(entity)
        {
        }
    }

    /// <summary>The empty value as the operand of a condition.</summary>
    [Serializable]
    public partial class NullOperator : VCLib.Expressions.ConstantExpression
    {
        public NullOperator(object type) : base(null)
        {
        }
    }
}

namespace QueryModel
{
    public partial class QueryBase : GEst.Expression.IConditionalQuery
    {
    }
}

namespace GEst.UI
{
    public partial class QueryExpression
    {
        /// <summary>The field of the column.</summary>
        public static implicit operator QueryExpression(Columns.ColumnKey column) => column == null ? null : new FieldRef(column.Name);
    }

    public partial class DbcTextBox
    {
        /// <summary>The kind of value the box takes.</summary>
        public enum DbcFieldType
        {
            Text,
            Numeric,
        }

        public DbcFieldType DataType { get; set; }
    }

    /// <summary>Shows the error of a form's event to the user.</summary>
    public static partial class ErrorReporter
    {
        public static void Show(Exception error) => MessageBox.Show(error.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
