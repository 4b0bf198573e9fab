using VCLib.Client;
using VCLib.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;

// DataLayer proxy ResultItems
namespace DataLayer
{
    public static partial class ResultItems
    {
        public static EntityData Get(SelectedGroup rows, int index) => rows[index];
    }
}

// DataLayer proxy ResultItems: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class ResultItems
    {
        public static EntityData GetAt(VCLib.Client.SelectedGroup rows, int index) => rows[index];
    }
}
