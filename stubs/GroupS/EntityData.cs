// Stand-in for the vendor framework's entity base (members that the IDES services call): the value
// at the end of an attribute path, read along the references.
using __n311cf7ddb24ca552cab15fc6;

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>
        /// The value at the end of the path: the referenced entity for a reference, the plain value
        /// otherwise; null where a reference on the way is empty or the model gives an entity on the
        /// way no attribute of the name.
        /// </summary>
        public object GetValue(AttributeKey path)
        {
            return ReadPath(this, path);
        }

        /// <summary>The value that the path (or expression) gives for the entity.</summary>
        public object GetPathValue(AttributeKey path) => path.GetType() == typeof(AttributeKey) ? ReadPath(this, path) : path.Evaluate(this);

        /// <summary>The value at the end of the path as text, or null.</summary>
        public string GetString(AttributeKey path)
        {
            object value = ReadPath(this, path);
            return value == null ? null : System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>The value at the end of the path for the entity (see GetValue).</summary>
        public static object ReadPath(EntityData entity, AttributeKey path)
        {
            object value = entity;
            foreach (string name in path.Names)
            {
                EntityData current = value as EntityData;
                if (current == null || current.Definition.GetAttribute(name) == null)
                    return null;
                DataValue cell = current.Record.GetValue(name);
                value = cell is ReferenceValue reference ? reference.Entity : cell.Value;
            }
            return value;
        }
    }
}
