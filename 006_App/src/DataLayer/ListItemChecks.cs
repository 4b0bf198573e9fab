// DataLayer proxy ListItemChecks: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ListItemChecks
    {
        /// <summary>Whether the line has a code that can be replaced.</summary>
        public static bool CanReplace(ListItem item) => !ValueChecks.IsEmpty(ListItemValues.GetCode(item));
    }
}
