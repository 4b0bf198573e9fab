/*
 * Writes decimal amounts into MoneyValue and DataValue targets. Set is the one path that also
 * pushes the amount to the FieldDescriptor found for the target, and SetAmount goes through it;
 * the other writers assign Value alone.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;
using System.Linq;

namespace Core.Holders
{
    public static partial class MoneyWriter
    {
        /// <summary>Writes the amount; into a computed field's value object (FieldDescriptor.AsValue) it becomes the field's value.</summary>
        public static void Set(global::Amounts.MoneyValue target, decimal value)
        {
            // The target's own Value is written first, so it holds the amount even when no
            // descriptor is found.
            target.Value = value;
            global::Rules2.FieldDescriptor field = global::Rules2.FieldDescriptor.Of(target);
            // A null descriptor is skipped, and then only the target changes.
            if (field != null)
                field.Value = value;
        }

        public static void SetAmount(global::Amounts.MoneyValue target, decimal value) => Set(target, value);
    }
}

namespace Core.Holders
{
    public static partial class MoneyWriter
    {
        /// <summary>
        /// Skips the descriptor step, so a FieldDescriptor tied to this target keeps its old value.
        /// </summary>
        public static void SetValue(global::Amounts.MoneyValue target, decimal value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class MoneyWriter
    {
        public static void Assign(global::VCLib.Entities.DataValue target, decimal value) => target.Value = value;

        public static void Write(global::VCLib.Entities.DataValue target, decimal value) => target.Value = value;
    }
}
