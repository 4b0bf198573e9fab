/*
 * Enters and leaves the synchronization of a record map holder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class _Synchronizer
    {

        /// <summary>
        /// Delegates to the holder's own Enter.
        /// </summary>
        public static void Enter(Runtime2.RecordMapBase holder) => holder.Enter();

        /// <summary>
        /// Delegates to the holder's own Exit, the counterpart of Enter above.
        /// </summary>
        public static void Exit(Runtime2.RecordMapBase holder) => holder.Exit();
    }
}
