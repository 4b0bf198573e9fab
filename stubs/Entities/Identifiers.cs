// Stand-in for the vendor framework's keyed references: a reference column seen as the link to its
// master entity (the entity that the column points at), keyed by an int or a bigint.
using System;
using VCLib.Entities;

namespace Identifiers
{
    public partial interface IObjectWithIntKey
    {
    }

    public partial interface IObjectWithBigintKey
    {
    }

    public partial class TwoKeyBaseMap<T>
    {
        private readonly ReferenceValue reference;

        public TwoKeyBaseMap(ReferenceValue reference)
        {
            this.reference = reference;
        }

        /// <summary>The entity that the reference column points at; setting it writes the column.</summary>
        public EntityData Master
        {
            get { return reference.Entity; }
            set { reference.Value = value; }
        }

        public static explicit operator TwoKeyBaseMap<T>(DataValue value)
        {
            return new TwoKeyBaseMap<T>((ReferenceValue)value);
        }
    }
}
