using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ek
    {
        /// <summary>Takes the holder for reading, loading it first if needed.</summary>
        public static void ce680022adb543d28ca0dc87d7db6c7b(Runtime2.RecordMapBase holder)
        {
            holder.Enter();
        }

        public static void axc(Runtime2.RecordMapBase holder)
        {
            holder.Exit();
        }
    }
}
