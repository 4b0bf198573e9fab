/*
 * All eight getters across these partial declarations do the same thing: each builds a new
 * ColumnKey from the descriptor's Name. For one field they return keys with the same name
 * whichever is called, and every call allocates a new key object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Names
    {
        /// <summary>The column key of the field.</summary>
        public static global::Columns.ColumnKey GetKey(global::Rules2.FieldDescriptor field) => new global::Columns.ColumnKey(field.Name);

        /// <summary>
        /// Gives the same result as GetKey for any field.
        /// </summary>
        public static global::Columns.ColumnKey GetName(global::Rules2.FieldDescriptor field) => new global::Columns.ColumnKey(field.Name);
    }
}

namespace Core.Holders
{
    public static partial class Names
    {
        public static ColumnKey GetCode(FieldDescriptor field) => new ColumnKey(field.Name);

        public static ColumnKey GetColumn(FieldDescriptor field) => new ColumnKey(field.Name);
    }
}

namespace Core.Holders
{
    public static partial class Names
    {
        /// <summary>The label of the field, by which a rule picks what it computes: the field's name.</summary>
        public static global::Columns.ColumnKey GetLabel(global::Rules2.FieldDescriptor field) => new global::Columns.ColumnKey(field.Name);

        /// <summary>
        /// The key comes from the field name alone; nothing else about the descriptor is read.
        /// </summary>
        public static global::Columns.ColumnKey GetOperation(global::Rules2.FieldDescriptor field) => new global::Columns.ColumnKey(field.Name);
    }
}

namespace Core.Holders
{
    public static partial class Names
    {
        public static global::Columns.ColumnKey GetFieldInfo(global::Rules2.FieldDescriptor field) => new global::Columns.ColumnKey(field.Name);

        /// <summary>
        /// Returns a key for the field's full name and splits no part from it.
        /// </summary>
        public static global::Columns.ColumnKey GetParentPart(global::Rules2.FieldDescriptor field) => new global::Columns.ColumnKey(field.Name);
    }
}
