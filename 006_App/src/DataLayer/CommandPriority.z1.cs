// DataLayer proxy CommandPriority (z1): as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class CommandPriority
    {
        public static void SetupControl(GEst.UI.DbcListView2 list, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(list, path.Text);
    }
}
