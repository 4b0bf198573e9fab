// Stand-in for the vendor's object layer as the unite-objects dialog's option groups reach it
// (AttributeGroups / AttributeChoices): the fields of an entity (FormContext) by attribute name
// (ObjectField: a value or null), the description of an attribute (name, caption, whether it refers
// to objects), and the display strings of objects and fields.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VCLib.Entities;

namespace AttributeGroups
{
    /// <summary>An attribute of the objects to unite: its name, caption and kind.</summary>
    public partial class AttributeDescription
    {
        public string Name { get; set; }

        public string Caption { get; set; }

        /// <summary>The attribute refers to another object (its value is an object).</summary>
        public bool IsAttribute { get; set; }

        /// <summary>The attribute holds several objects (a collection).</summary>
        public bool IsMultiAttribute { get; set; }

        public AttributeDescription()
        {
        }

        public AttributeDescription(Attributes.AttributeDefinition attribute)
        {
            Name = attribute.Name;
            Caption = attribute.Name;
            IsAttribute = attribute is References.ReferenceAttribute;
            IsMultiAttribute = attribute is InverseReferences.InverseReferenceAttribute;
        }

        public override string ToString() => Caption;
    }
}

namespace AttributeChoices
{
    /// <summary>A field of an object: the value of one attribute, or null.</summary>
    public partial class ObjectField
    {
        public EntityData Owner { get; }

        public string Name { get; }

        public ObjectField(EntityData owner, string name)
        {
            Owner = owner;
            Name = name;
        }

        /// <summary>The value; a referenced entity is given as an object of its own.</summary>
        public object Value
        {
            get
            {
                object value = Owner.Record.Get(Name);
                if (value != null && Owner.Definition.GetAttribute(Name) is References.ReferenceAttribute reference)
                    return EntityData.Load(reference.Target, Owner.Partition, value);
                return value;
            }
            set
            {
                Owner.Record.Set(Name, value is EntityData entity ? entity.Key : value);
            }
        }

        public bool IsNull
        {
            get => Owner.Record.Get(Name) == null;
            set
            {
                if (value)
                    Owner.Record.Set(Name, null);
            }
        }

        public override string ToString() => IsNull ? string.Empty : Convert.ToString(Value);
    }

    /// <summary>The attribute an object is shown by.</summary>
    public static partial class EntityUtils
    {
        private static readonly ConditionalWeakTable<EntityData, string> fullNames = new ConditionalWeakTable<EntityData, string>();

        public static string GetFullName(string property) => property;

        /// <summary>Shows the object by the attribute (its display string is then that attribute's value).</summary>
        public static void SetFullName(EntityData obj, string fullName)
        {
            fullNames.Remove(obj);
            fullNames.Add(obj, fullName);
        }

        public static string GetFullNameOf(EntityData obj) => fullNames.TryGetValue(obj, out string name) ? name : null;
    }

    public static partial class AttributeAsString
    {
        public static partial class AttrAsString
        {
            /// <summary>Whether the object's display string is its attribute's value as text (the stand-in always shows text).</summary>
            public static void SetString(EntityData obj, bool asString)
            {
            }
        }
    }

    /// <summary>The display string of an object: the value of the attribute it is shown by, else its key.</summary>
    public static partial class GetStringValue
    {
        public static string GetStringValue_(EntityData obj)
        {
            string name = EntityUtils.GetFullNameOf(obj);
            if (!string.IsNullOrEmpty(name) && obj.Definition.GetAttribute(name) != null)
                return Convert.ToString(obj.Record.Get(name)) ?? string.Empty;
            foreach (string candidate in new[] { "Name", "FullName", "Number", "Code" })
                if (obj.Definition.GetAttribute(candidate) != null && obj.Record.Get(candidate) != null)
                    return Convert.ToString(obj.Record.Get(candidate));
            return Convert.ToString(obj.Key) ?? string.Empty;
        }
    }

    /// <summary>The operations on values that a display string is made with.</summary>
    public partial class ClassOperations
    {
        public static readonly ClassOperations Instance = new ClassOperations();

        public virtual string Format(object value) => value is EntityData obj ? GetStringValue.GetStringValue_(obj) : Convert.ToString(value);
    }

    public static partial class ObjRoutines
    {
        /// <summary>The display string of a field's value (format and culture given or not).</summary>
        public static string GetDisplayString(ObjectField field, string format, ClassOperations operations, IFormatProvider provider, object context)
        {
            if (field == null || field.IsNull)
                return string.Empty;
            object value = field.Value;
            if (format != null && value is IFormattable formattable)
                return formattable.ToString(format, provider);
            return (operations ?? ClassOperations.Instance).Format(value);
        }
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The name of the attribute that an object is shown by.</summary>
        public const string DisplayNameProperty = "DisplayName";
    }

    public partial class EntityFieldStates
    {
        /// <summary>The field of the attribute of the name (its value).</summary>
        public AttributeChoices.ObjectField this[string name] => new AttributeChoices.ObjectField(entity, name);
    }
}
