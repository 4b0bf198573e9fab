using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ant
    {
        /// <summary>The record that holds the entity's values.</summary>
        public static Record f6f0cef458f148278556a0d6a2584d5d(EntityData entity) => entity.Record;
    }
}
