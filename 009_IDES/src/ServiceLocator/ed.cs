using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ed
    {
        /// <summary>Initializes the holder with the description of what it keeps.</summary>
        public static void awj(Runtime2.RecordMapBase holder, string description)
        {
            holder.Description = description;
        }
    }
}
