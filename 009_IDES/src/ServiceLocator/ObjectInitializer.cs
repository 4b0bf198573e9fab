using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ObjectInitializer
    {
        /// <summary>Sets up the holder from the configuration section of the name; the empty name keeps its defaults.</summary>
        public static void Initialize(Runtime2.RecordMapBase holder, string section)
        {
            if (!string.IsNullOrEmpty(section) && System.Configuration.ConfigurationManager.GetSection(section) is string description)
                holder.Description = description;
        }
    }
}
