using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ArrayStorage
    {
        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        public static EntityData Find(string dataName, bool initialize) => StoreLookup.Create(null, dataName, initialize);

        /// <summary>The stored entity of the data name with the key, or null.</summary>
        public static EntityData FindInLockpool(string dataName, object key) => StoreLookup.Load(null, dataName, key);
    }
}
