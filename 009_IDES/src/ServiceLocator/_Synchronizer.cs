using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class _Synchronizer
    {
        /// <summary>Reads the holder's items again.</summary>
        public static void Synchronize(Runtime2.RecordMapBase holder) => holder.Synchronize();

        public static void Enter(Runtime2.RecordMapBase holder) => holder.Enter();

        public static void Exit(Runtime2.RecordMapBase holder) => holder.Exit();

        /// <summary>Marks the holder's items as dropped: the next use reads them again.</summary>
        public static void Free(Runtime2.RecordMapBase holder) => holder.Reload();
    }
}
