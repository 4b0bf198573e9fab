// DataLayer proxy ListItemStates: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ListItemStates
    {
        /// <summary>Whether the line's error is taken (its IsTaking flag).</summary>
        public static DataValue GetState(ListItem item) => item.Entity.Record.GetValue("IsTaking");
    }
}
