using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class _Configuration
    {
        /// <summary>Sets up the holder with the description of what it keeps.</summary>
        public static void LoadBaseConfigParameter(Runtime2.RecordMapBase holder, string description) => holder.Description = description;

        /// <summary>Starts a load of the holder's items (holders load under their lock).</summary>
        public static void BeginUpdate(Runtime2.RecordMapBase holder, Dictionary<string, object> parameters)
        {
        }

        /// <summary>Loads the holder's items if they are not loaded yet.</summary>
        public static void Load(Runtime2.RecordMapBase holder, VCLib.Common.IComponent component) => holder.EnsureLoaded();
    }
}
