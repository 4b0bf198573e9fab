// Stand-in for the vendor's pieces that the sum settings form of 006_App (App/Views/SumSettings/SumEditForm) calls: the key of an entity as the operand of a condition, a
// sub-query by entity name, the structural view of a list (a dictionary item with its filter) and the
// manager that opens it, the text of a record, a link box's display attributes, a text box that shows
// its value again, and the identity of an entity as an attribute path.
using System;
using System.Windows.Forms;
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;

namespace VCLib.Entities
{
    /// <summary>An object that stands for an entity (a view of its row).</summary>
    public partial interface IEntityView
    {
        EntityData Entity { get; }
    }

    public partial class EntityData
    {
        /// <summary>The identity of the entity (the entity itself, compared by its key) as a path step.</summary>
        public static readonly AttributeKey Identifier = new AttributeKey(new AttributeKey[0]);
    }
}

namespace GEst.Expression
{
    /// <summary>The key of an entity (or of the entity a view stands for) as the operand of a condition.</summary>
    [Serializable]
    public partial class KeyValue : VCLib.Expressions.ConstantExpression
    {
        public KeyValue(object entity, object type) : base(entity is IEntityView view ? view.Entity : entity)
        {
        }
    }

    public partial class SubQuery
    {
        /// <summary>The rows of the entity that meet the filter (null: any row).</summary>
        public SubQuery(string entityName, Lexem filter, object parameters) : this()
        {
            EntityName = entityName;
            Filter = filter;
        }
    }
}

namespace VCLib.Client
{
    public partial class DictionaryItem
    {
        /// <summary>The data name of the list's entity (ListName).</summary>
        public string HandbookName { get => ListName; set => ListName = value; }

        /// <summary>Whether rows may be added from the list (AllowNew).</summary>
        public bool CreateNew { get => AllowNew; set => AllowNew = value; }

        /// <summary>The column the list's rows are coloured by (AbbrColumnAlias).</summary>
        public string ListCaptionName { get => AbbrColumnAlias; set => AbbrColumnAlias = value; }

        /// <summary>The condition of the list's rows (FilterExpression).</summary>
        public object EntityStructure { get => FilterExpression; set => FilterExpression = value; }
    }
}

namespace GEst.UI
{
    /// <summary>Opens the structural views of lists.</summary>
    public static partial class ExecutionManager
    {
        public static VCLib.Client.DictionaryItem CreateViewStructural() => new VCLib.Client.DictionaryItem();

        /// <summary>Opens the view's list (COMMAND_OPEN_LIST).</summary>
        public static Form ExecuteOperation(VCLib.Client.DictionaryItem view, bool modal) => VCLib.Client.ClientApplication.OpenList(view);
    }

    public static partial class RecordUtils
    {
        /// <summary>The text of a record (an entity's caption).</summary>
        public static string ToString(object record)
        {
            EntityData entity = record is IEntityView view ? view.Entity : record as EntityData;
            return entity != null ? entity.Caption : Convert.ToString(record);
        }
    }

    public partial class VCLibLinkBox
    {
        /// <summary>The attributes of the linked row that the box shows (DisplayColumns).</summary>
        public Attributes.AttributeSet DisplayAttributes { get => DisplayColumns; set => DisplayColumns = value; }
    }

    public partial class DbcTextBox
    {
        /// <summary>Shows the value of the box's attribute again (RefreshValue).</summary>
        public void UpdateValue() => RefreshValue();
    }
}
