using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CloseDateSetter
    {
        /// <summary>Sets the date the act was confirmed (DateConfirm).</summary>
        public static void Set(EntityData act, DateTime date) => act.Record.GetValue("DateConfirm").Value = date;
    }
}
