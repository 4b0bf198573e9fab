using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class rz
    {
        /// <summary>The path to the entity that holds the attribute of the path (all but its last name).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey cco(string path)
        {
            string[] names = (path ?? "").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            return new __n311cf7ddb24ca552cab15fc6.AttributeKey(names.Take(Math.Max(0, names.Length - 1)).Select(n => new __n311cf7ddb24ca552cab15fc6.AttributeKey(n)).ToArray());
        }

        /// <summary>The whole path.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey ccp(string path) => new __n311cf7ddb24ca552cab15fc6.AttributeKey((path ?? "").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries).Select(n => new __n311cf7ddb24ca552cab15fc6.AttributeKey(n)).ToArray());
    }
}
