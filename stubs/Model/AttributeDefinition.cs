// Stand-in for the vendor framework's attribute model: scalar, enumeration, reference and
// inverse-reference attributes with the column and table that store them.
using System;
using System.Collections.Generic;
using Definitions;
using References;
using Tables;

namespace Attributes
{
    public partial class AttributeDefinition
    {
        public string Name;
        public EntityDefinition Entity;
        public string ColumnName;
        public TableInfo Table;
        public bool IsRequired;
        public bool IsCalculated;
        public bool IsVirtual;
        public bool IsComputed;
        /// <summary>The class of the value object (a DataValue) that reads and writes the attribute.</summary>
        public Type ValueType;
        /// <summary>For a column that the database computes as a sum: the collection and its column ("Collection.Column").</summary>
        public string SumOf;
        /// <summary>For a text column that the database computes from others: their names, joined by spaces ("LastName FirstName").</summary>
        public string JoinOf;
        /// <summary>For a reference that the database computes: the row of a collection with the greatest value of a column ("Collection.Column").</summary>
        public string LastOf;
        /// <summary>For a key that the database computes: the reference whose chain it follows to the top row (the row itself where the reference is empty).</summary>
        public string RootOf;

        public AttributeDefinition(string name, string columnName, TableInfo table)
        {
            Name = name;
            ColumnName = columnName;
            Table = table;
        }

        public override string ToString() => Name;
    }

    /// <summary>An attribute whose values are members of an enumeration, stored as int.</summary>
    public partial class EnumAttribute : AttributeDefinition
    {
        public EnumAttribute(string name, string columnName, TableInfo table) : base(name, columnName, table)
        {
        }
    }

    public partial class AttributeCollection : List<AttributeDefinition>
    {
        public AttributeDefinition this[string name] => Find(a => a.Name == name);

        public bool Contains(string name) => this[name] != null;
    }
}

namespace ScalarAttributes
{
    public partial class ScalarAttribute : Attributes.AttributeDefinition
    {
        /// <summary>Column type: int, bigint, decimal, float, money, varchar, string, char, text, date, datetime, bool, guid ...</summary>
        public string DataType;
        /// <summary>-1 leaves the size to the schema's default.</summary>
        public int Length = -1;
        public int Precision = -1;
        public int Scale = -1;
        public object DefaultValue;
        public bool IsIdentity;
        /// <summary>Table of distinct values that the attribute refers to by int, or null.</summary>
        public TableInfo LookupTable;

        public ScalarAttribute(string name, string columnName, TableInfo table, string dataType) : base(name, columnName, table)
        {
            DataType = dataType;
        }
    }
}

namespace References
{
    public partial class ReferenceAttribute : Attributes.AttributeDefinition
    {
        public EntityDefinition Target;

        public ReferenceAttribute(string name, string columnName, TableInfo table, EntityDefinition target) : base(name, columnName, table)
        {
            Target = target;
        }
    }
}

namespace InverseReferences
{
    /// <summary>The collection side of a reference: the target entity's rows that refer back here.</summary>
    public partial class InverseReferenceAttribute : Attributes.AttributeDefinition
    {
        public ReferenceAttribute BackReference;

        public InverseReferenceAttribute(string name, ReferenceAttribute backReference) : base(name, null, null)
        {
            BackReference = backReference;
        }

        public EntityDefinition Target => BackReference.Entity;
    }
}
