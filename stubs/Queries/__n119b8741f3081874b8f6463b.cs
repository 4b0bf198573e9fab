// Stand-in for the vendor framework's sort orders (an obfuscated namespace): the keys (expressions
// over an entity) that order entities, each ascending or descending.
using System;
using System.Collections.Generic;
using __n311cf7ddb24ca552cab15fc6;

namespace __n119b8741f3081874b8f6463b
{
    public partial class __ne98092c2b55d4941c83c6fe5
    {
        public List<Tuple<AttributeKey, bool>> Keys { get; } = new List<Tuple<AttributeKey, bool>>();

        public void Add(AttributeKey key, bool descending)
        {
            Keys.Add(Tuple.Create(key, descending));
        }

        /// <summary>Orders entities by the keys in turn (null first); equal entities keep the order of their keys in the store.</summary>
        public IComparer<object> CreateComparer(bool reverse) => new OrderComparer(this, reverse);

        private sealed class OrderComparer : IComparer<object>
        {
            private readonly __ne98092c2b55d4941c83c6fe5 order;
            private readonly bool reverse;

            public OrderComparer(__ne98092c2b55d4941c83c6fe5 order, bool reverse)
            {
                this.order = order;
                this.reverse = reverse;
            }

            public int Compare(object x, object y)
            {
                foreach (Tuple<AttributeKey, bool> key in order.Keys)
                {
                    object a = VCLib.Expressions.Comparison.Plain(key.Item1.Evaluate(x));
                    object b = VCLib.Expressions.Comparison.Plain(key.Item1.Evaluate(y));
                    int result = a == null || b == null ? (a == null ? (b == null ? 0 : -1) : 1) : ((IComparable)a).CompareTo(b);
                    if (key.Item2)
                        result = -result;
                    if (result != 0)
                        return reverse ? -result : result;
                }
                object keyX = VCLib.Expressions.Comparison.Plain(x), keyY = VCLib.Expressions.Comparison.Plain(y);
                int last = keyX is IComparable c && keyY != null && keyX.GetType() == keyY.GetType() ? c.CompareTo(keyY) : 0;
                return reverse ? -last : last;
            }
        }
    }
}
