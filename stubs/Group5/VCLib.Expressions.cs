// Stand-in for the vendor framework's expression layer (VCLib.Expressions): the query that reads an
// entity's row by key, the query that reads an entity again, and the database's number counters,
// which the store keeps as rows of IDES.GEN_NUMBERS (EntityID, NumberName, NextNumber).
using System;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace VCLib.Expressions
{
    public static partial class ColumnValue
    {
        /// <summary>The query that reads the row of the definition with the key.</summary>
        public static QueryResult FromObject(EntityDefinition definition, Partition partition, object key)
        {
            return new QueryResult(definition, partition).WhereKey(key);
        }
    }

    public static partial class Kern
    {
        /// <summary>The query that reads the entity of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult Create(object identity)
        {
            return QueryResult.ForIdentity(identity);
        }
    }

    public static partial class Expression
    {
        private const string Counters = "IDES.GEN_NUMBERS";
        private static readonly object Sync = new object();

        /// <summary>
        /// Hands out the next value of the counter named numberName of the object type typeId and
        /// advances the counter; a counter not yet kept starts at 1.
        /// </summary>
        public static int ReserveNumber(int typeId, string numberName)
        {
            lock (Sync)
            {
                EntityDefinition definition = EntityDefinition.Get(Counters)
                    ?? throw new InvalidOperationException("The model has no entity " + Counters);
                Record row = new QueryResult(definition, Partition.Default)
                    .Where("EntityID", (long)typeId).Where("NumberName", numberName).ReadRecord();
                EntityData counter = row == null ? null : DataStore.Current.Find(definition, row.Key);
                if (counter == null)
                {
                    counter = EntityData.Create(Counters, true);
                    counter.Record.GetValue("EntityID").Value = (long)typeId;
                    counter.Record.GetValue("NumberName").Value = numberName;
                    counter.Record.GetValue("NextNumber").Value = 1L;
                }
                DataValue next = counter.Record.GetValue("NextNumber");
                int number = next.IsNull ? 1 : Convert.ToInt32(next.Value);
                next.Value = (long)number + 1;
                counter.Save();
                return number;
            }
        }

        /// <summary>The next serial number of the counter named numberName of the object type typeId.</summary>
        public static int SerialNumber(int typeId, string numberName)
        {
            return ReserveNumber(typeId, numberName);
        }
    }
}
