using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EntityValues
    {
        /// <summary>The value of the attribute: an amount as a decimal (0 when empty), a reference as its entity.</summary>
        public static object Get(EntityData entity, __n311cf7ddb24ca552cab15fc6.AttributeKey key)
        {
            DataValue cell = entity.Record.GetValue(key.Name);
            if (cell is Amounts.MoneyValue amount)
                return amount.Value;
            return cell is ReferenceValue ? (object)EntityGraph.Reference(entity, key.Name) : cell.Value;
        }
    }
}
