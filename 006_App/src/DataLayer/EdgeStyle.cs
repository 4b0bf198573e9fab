using VCLib.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy EdgeStyle
namespace DataLayer
{
    public static partial class EdgeStyle
    {
        public static int Count(SelectedGroup rows) => rows.Count;
    }
}

// DataLayer proxy EdgeStyle
namespace DataLayer
{
    public static partial class EdgeStyle
    {
        public static int gpw(VCLib.Client.SelectedGroup rows) => rows.Count;
    }
}

// DataLayer proxy EdgeStyle: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class EdgeStyle
    {
        public static int GetCount(VCLib.Client.SelectedGroup rows) => rows.Count;
    }
}
