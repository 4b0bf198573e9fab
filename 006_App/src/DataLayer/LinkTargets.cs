// DataLayer proxy LinkTargets: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class LinkTargets
    {
        /// <summary>The kind of the linked schet (its type code), or null.</summary>
        public static object GetTarget(EntityData link) => link == null || link.Definition.GetAttribute("Type") == null ? null : link.Record.GetValue("Type");
    }
}
