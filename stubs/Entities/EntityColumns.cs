// Stand-in for the vendor's columns of an entity by name (Attributes["Name"]) as the generated entity classes
// read them: a column's value object (cast to its kind), and its value (for a reference, the entity it points at).
namespace VCLib.Entities
{
    /// <summary>An entity's columns by name.</summary>
    public sealed class EntityColumns
    {
        private readonly EntityData entity;

        public EntityColumns(EntityData entity)
        {
            this.entity = entity;
        }

        public EntityColumn this[string name] => new EntityColumn(entity, name);
    }

    /// <summary>A column of an entity: its value object, and its value (for a reference, the entity it points at).</summary>
    public sealed class EntityColumn
    {
        private readonly EntityData entity;
        private readonly string name;

        public EntityColumn(EntityData entity, string name)
        {
            this.entity = entity;
            this.name = name;
        }

        private DataValue Cell => entity.Record.GetValue(name);

        public object Value
        {
            get { return Cell is ReferenceValue ? EntityGraph.Reference(entity, name) : Cell.Value; }
            set { Cell.Value = value; }
        }

        public static explicit operator DataValue(EntityColumn column) => column.Cell;
    }
}
