using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy ChartTrendKind
namespace DataLayer
{
    public static partial class ChartTrendKind
    {
    }
}

// DataLayer proxy ChartTrendKind: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class ChartTrendKind
    {
        public static void Delete(ListItem item) => item.Entity.Delete();
    }
}
