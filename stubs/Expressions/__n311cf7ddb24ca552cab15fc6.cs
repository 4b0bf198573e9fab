// Stand-in for the vendor framework's attribute keys (an obfuscated namespace): an attribute of an
// entity reached from the entity by a path of attribute names, and the base of the expressions
// that read entities (conditions, filters), which are evaluated against an entity of the store.
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace __n311cf7ddb24ca552cab15fc6
{
    [Serializable]
    public partial class AttributeKey : GEst.Expression.Lexem
    {
        /// <summary>The attribute names of the path, from the entity on; empty for an expression that is no path.</summary>
        public string[] Names { get; }

        public AttributeKey(string name) : this(name, new[] { name })
        {
        }

        /// <summary>The path that goes through the keys one after the other.</summary>
        public AttributeKey(params AttributeKey[] path) : this(string.Join(".", path.SelectMany(k => k.Names)), path.SelectMany(k => k.Names).ToArray())
        {
        }

        protected AttributeKey(string text, string[] names) : base(text)
        {
            Names = names;
        }

        /// <summary>The last attribute of the path.</summary>
        public string Name => Names.Length == 0 ? Text : Names[Names.Length - 1];

        public static implicit operator AttributeKey(Columns.ColumnKey column)
        {
            return column == null ? null : column.Name.IndexOf('.') < 0 ? new AttributeKey(column.Name)
                : new AttributeKey(column.Name.Split('.').Select(name => new AttributeKey(name)).ToArray());
        }

        /// <summary>The attribute that the field descriptor names.</summary>
        public static implicit operator AttributeKey(Rules2.FieldDescriptor field)
        {
            return field == null ? null : new AttributeKey(field.Name);
        }

        /// <summary>
        /// The value that the expression gives for the entity: a path is followed through the
        /// references and gives the value of its last attribute (an entity for a reference, the
        /// collection's entities for a collection, the value the entity computes for a field that holds
        /// none, e.g. a record's SluchSum), or null where a reference on the way is empty or an entity
        /// on the way has no attribute of the name.
        /// </summary>
        public virtual object Evaluate(object target)
        {
            object value = target;
            foreach (string name in Names)
            {
                EntityData entity = value as EntityData;
                if (entity == null || entity.Definition.GetAttribute(name) == null)
                    return null;
                DataValue cell = entity.Record.GetValue(name);
                if (cell is ReferenceValue)
                    value = EntityGraph.Reference(entity, name);
                else if (cell is Acts.EntityCollection collection)
                    value = collection.Items;
                else
                    value = cell.Value ?? entity.GetCalculatedValue(name);
            }
            return value;
        }

        /// <summary>The link that brings along what the expression reads, from the attribute (null: from the entity itself).</summary>
        public AttributeKey CreateLink(AttributeKey from)
        {
            return from == null ? this : new AttributeKey(from, this);
        }

        /// <summary>Adds the attribute paths that the expression reads to the collector.</summary>
        public virtual void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            if (Names.Length > 0)
                collector.Add(this);
        }
    }
}
