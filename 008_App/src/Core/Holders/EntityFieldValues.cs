using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class EntityFieldValues
    {
        /// <summary>The display attribute that the entity's base class gives the field.</summary>
        public static string Get(EntityData entity, string name, string attribute) => (string)BaseCalls.Invoke(entity, "GetCustomAttribute", new[] { typeof(string), typeof(string) }, name, attribute);
    }
}
