using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AttributeLinks
    {
        /// <summary>Adds the attributes to those read under a reference or collection column.</summary>
        public static void Attach(AttributeSet nested, AttributeSet attributes)
        {
            foreach (string attribute in attributes)
                if (!nested.Contains(attribute))
                    nested.Add(attribute);
        }
    }
}
