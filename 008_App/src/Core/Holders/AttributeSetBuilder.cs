/*
 * Adds to the attribute set the Name of a ColumnDefinition, the column type that SumMovement and
 * MedicalExpertiseSchet declare.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AttributeSetBuilder
    {

        public static void Add(global::Attributes.AttributeSet attributes, global::Columns.ColumnDefinition column) => attributes.Add(column.Name);
    }
}
