using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class EmptyMarker
    {
        /// <summary>Marks the computed field empty: it gets no value.</summary>
        public static void Mark(global::Rules2.FieldDescriptor field, bool empty)
        {
            if (empty)
                field.Value = null;
        }
    }
}
