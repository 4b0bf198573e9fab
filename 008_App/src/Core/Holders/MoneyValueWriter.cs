/*
 * Three partial declarations each assign a decimal straight to a target's Value property.
 * SetDefault and Write do the same for a MoneyValue, and SetValue does it for a DataValue.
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
    public static partial class MoneyValueWriter
    {
        /// <summary>
        /// Unlike MoneyWriter.Set, this never updates a FieldDescriptor tied to the target.
        /// </summary>
        public static void SetDefault(global::Amounts.MoneyValue target, decimal value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class MoneyValueWriter
    {
        public static void Write(global::Amounts.MoneyValue target, decimal value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class MoneyValueWriter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, decimal value) => target.Value = value;
    }
}
