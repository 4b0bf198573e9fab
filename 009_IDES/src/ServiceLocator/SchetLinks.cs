using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class SchetLinks
    {
        /// <summary>The clinic of the schet (the link to it).</summary>
        public static App.Lpus.Lpu2 GetLpuLink(Billing2.Invoice schet) => (App.Lpus.Lpu2)EntityGraph.Reference(schet, "Lpu");
    }
}
