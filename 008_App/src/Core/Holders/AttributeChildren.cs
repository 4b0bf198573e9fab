using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AttributeChildren
    {
        /// <summary>Adds the collection column and, under it, the attributes its items require.</summary>
        public static void Assign(Tuple<global::Attributes.AttributeSet, string> children, global::Attributes.AttributeSet itemAttributes)
        {
            children.Item1.Add(children.Item2);
            foreach (string attribute in itemAttributes)
                children.Item1.Add(children.Item2 + "." + attribute);
        }
    }
}
