using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class tg
    {
        /// <summary>Orders by the key first (ascending).</summary>
        public static void cfe(__n119b8741f3081874b8f6463b.__ne98092c2b55d4941c83c6fe5 order, __n311cf7ddb24ca552cab15fc6.AttributeKey key) => order.Add(key, false);

        /// <summary>Orders by the key next (ascending).</summary>
        public static void cff(__n119b8741f3081874b8f6463b.__ne98092c2b55d4941c83c6fe5 order, __n311cf7ddb24ca552cab15fc6.AttributeKey key) => order.Add(key, false);
    }
}
