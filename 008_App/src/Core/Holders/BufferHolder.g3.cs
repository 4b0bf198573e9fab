using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BufferHolder
    {
        /// <summary>The same as Lookup: the buffer entry of the data name.</summary>
        public static object Get(string dataName) => Lookup(dataName);
    }
}
