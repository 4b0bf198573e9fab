using System;
using VCLib.Common;
using VCLib.Entities;

namespace IDES.Server
{
    /// <summary>Proxies of the IDES server's expertise workers: the keys of a query row and the save of an entity.</summary>
    public static partial class Global
    {
        /// <summary>The aliases of the values of a query row.</summary>
        public static partial class Псевдоним
        {
            /// <summary>The Guid of the row's key (the case the row stands for).</summary>
            public static readonly AttributeKey ИДЗП = new RowKey();
        }

        /// <summary>The process that saves the entity (KERNEL_INSERT for a new one, else KERNEL_UPDATE).</summary>
        public static Process ObD(EntityData entity)
        {
            return new Process(entity.IsNew() ? "KERNEL_INSERT" : "KERNEL_UPDATE", new Collections2.QueryResult(entity));
        }

        [Serializable]
        private sealed class RowKey : AttributeKey
        {
            public RowKey() : base("ИДЗП", new string[0])
            {
            }

            public override object Evaluate(object target)
            {
                return Identifiers.IdValue.ToGuid(((EntityData)target).Key);
            }
        }
    }

    public static partial class O
    {
        /// <summary>The value as it is (the text of a value where it is put into a key).</summary>
        public static object ObD(object value)
        {
            return value is DataValue cell ? cell.Value : value;
        }
    }
}
