// DataLayer proxy ListItemValues: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ListItemValues
    {
        /// <summary>The code of the line's error (its own Code, or that of its expertise error), or null.</summary>
        public static DataValue GetCode(ListItem item) => item.Entity.Definition.GetAttribute("Code") != null ? item.Entity.Record.GetValue("Code") : CodeOf(ListItemErrors.GetError(item));

        private static DataValue CodeOf(EntityData error) => error == null || error.Definition.GetAttribute("Code") == null ? null : error.Record.GetValue("Code");
    }
}
