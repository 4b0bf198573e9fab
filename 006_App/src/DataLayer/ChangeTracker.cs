// DataLayer proxy ChangeTracker: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ChangeTracker
    {
        /// <summary>Saves the entity's changed values.</summary>
        public static void MarkChanged(EntityData entity) { if (entity.Record.HasChanges) entity.Save(); }
    }
}
