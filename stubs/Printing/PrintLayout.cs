// Stand-in for the vendor's print layout metadata (the tables a print template reads, by id: the
// entities of the model, their base entity, their columns and the link columns that refer to another
// table) and the root of an attribute path; and the keys of a print template (its name and text).
using System.Linq;

namespace VCLib.Printing
{
    /// <summary>A table of the print layout: an entity of the model found by its id.</summary>
    public partial class TableMetadata
    {
        private readonly Definitions.EntityDefinition entity;

        private TableMetadata(Definitions.EntityDefinition entity)
        {
            this.entity = entity;
        }

        public static TableMetadata Get(int tableID)
        {
            Definitions.EntityDefinition entity = Definitions.EntityDefinition.GetById(tableID);
            if (entity == null)
                throw new System.ArgumentException("Unknown table " + tableID, nameof(tableID));
            return new TableMetadata(entity);
        }

        public string Name => entity.Name;

        /// <summary>The id of the table's base table (its own id when it has none).</summary>
        public int BaseTableID => (entity.BaseEntity ?? entity).Id;

        /// <summary>The column of that name: a link column for a reference.</summary>
        public ColumnInfo FindColumn(string name, bool throwIfMissing)
        {
            Attributes.AttributeDefinition attribute = entity.GetAttribute(name);
            if (attribute == null)
            {
                if (throwIfMissing)
                    throw new System.ArgumentException("Unknown column " + name, nameof(name));
                return null;
            }
            if (attribute is References.ReferenceAttribute reference && reference.Target != null)
                return new LinkColumnInfo(name, new TableMetadata(reference.Target));
            return new ColumnInfo(name);
        }

        /// <summary>A path chosen on this table as the path from the table (its names as they are).</summary>
        public GEst.Expression.Path CombinePath(GEst.Expression.Path path) => new GEst.Expression.Path(path.Names);
    }

    public partial class ColumnInfo
    {
        public string Name { get; }

        public ColumnInfo(string name)
        {
            Name = name;
        }
    }

    /// <summary>A column that refers to another table.</summary>
    public partial class LinkColumnInfo : ColumnInfo
    {
        public TableMetadata LinkedTable { get; }

        public LinkColumnInfo(string name, TableMetadata linkedTable) : base(name)
        {
            LinkedTable = linkedTable;
        }
    }

    /// <summary>The fields of the path chooser: ROOT, the entity itself.</summary>
    public static partial class ExpressionFields
    {
        public static readonly ExpressionField ROOT = new ExpressionField(new GEst.Expression.Path(new string[0]));
    }

    public partial class ExpressionField
    {
        public GEst.Expression.Path Path { get; }

        public ExpressionField(GEst.Expression.Path path)
        {
            Path = path;
        }
    }

    /// <summary>The attributes of a print template.</summary>
    public static partial class PrintTemplateKeys
    {
        public static readonly Columns.ColumnKey NAME = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey TEXT = new Columns.ColumnKey("Text");
    }
}

namespace GEst.Expression
{
    public partial class Path
    {
        /// <summary>A path from its text (attribute names joined by dots).</summary>
        public static Path Parse(string text) => new Path(text.Split(new[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries));
    }
}
