using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class OpenFlagSetter
    {
        /// <summary>Marks the act open (not confirmed) or not.</summary>
        public static void Set(EntityData act, bool open) => act.Record.GetValue("IsConfirm").Value = !open;
    }
}
