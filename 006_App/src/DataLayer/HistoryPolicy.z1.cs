// DataLayer proxy HistoryPolicy (z1): as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class HistoryPolicy
    {
        public static object GetAt(ListBox.ObjectCollection items, int index) => items[index];
    }
}
