// Stand-in for the vendor framework's entity base (VCLib.Entities.EntityData): whether the
// entity's row has been deleted from the store, and the members through which an entity reaches
// its attributes by their definitions (the value object, the referenced entity, writing a value).
namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>Whether the entity was stored once and its row is no longer in the store.</summary>
        protected bool IsDeleted()
        {
            return !IsNew() && Record.Store.Read(Definition, Key) == null;
        }

        protected Definitions.EntityDefinition DataDef => Definition;

        /// <summary>The value object of the attribute.</summary>
        protected DataValue FindAttribute(Attributes.AttributeDefinition attribute)
        {
            return Record.GetValue(attribute.Name);
        }

        /// <summary>The entity that a reference value points at, or null.</summary>
        protected EntityData BindToEntity(DataValue value)
        {
            return ((ReferenceValue)value).Entity;
        }

        protected void setValue(DataValue target, object value)
        {
            target.Value = value;
        }

        /// <summary>Writes the value that the entity's rule computes for the field.</summary>
        protected void setValue(Rules2.FieldDescriptor field, object value)
        {
            field.Value = value;
        }
    }
}
