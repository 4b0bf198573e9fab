using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy CommandPriority
namespace DataLayer
{
    public static partial class CommandPriority
    {
        /// <summary>Binds a list to the path of a collection (through references).</summary>
        public static void kgi(GEst.UI.DbcListView2 list, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(list, path.Text);
    }
}

// DataLayer proxy CommandPriority: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class CommandPriority
    {
        public static void SetupControl(GEst.UI.DbcListView2 list, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(list, path.Text);
    }
}

// DataLayer proxy CommandPriority
namespace DataLayer
{
    public static partial class CommandPriority
    {
        /// <summary>Binds the list to the collection of the path.</summary>
        public static void SetDataPath(GEst.UI.DbcListView2 list, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(list, string.Join(".", path.Names));
    }
}
