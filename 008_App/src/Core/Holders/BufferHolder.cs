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
        /// <summary>The entity definition of the data name (a RENVIFEN name names the IDES entity).</summary>
        public static global::Definitions.EntityDefinition GetDefinition(string dataName) => StoreLookup.Definition(dataName);
    }
}

namespace Core.Holders
{
    public static partial class BufferHolder
    {
        /// <summary>The id of the entity type of the data name.</summary>
        public static object Lookup(string dataName) => StoreLookup.Definition(dataName).Id;
    }
}

namespace Core.Holders
{
    public static partial class BufferHolder
    {
        /// <summary>The same as Lookup: the buffer entry of the data name.</summary>
        public static object Get(string dataName) => Lookup(dataName);
    }
}

namespace Core.Holders
{
    public static partial class BufferHolder
    {
        /// <summary>The numeric entity-type id that the model gives the data name.</summary>
        public static object GetEntityType(string dataName) => StoreLookup.Definition(dataName).Id;
    }
}

namespace Core.Holders
{
    public static partial class BufferHolder
    {
        /// <summary>The key that the buffer keeps for the data name: the id of its entity type.</summary>
        public static object GetKey(string dataName) => StoreLookup.Definition(dataName).Id;
    }
}

namespace Core.Holders
{
    public static partial class BufferHolder
    {
        public static global::Definitions.EntityDefinition dvu(string dataName) => StoreLookup.Definition(dataName);
    }
}
