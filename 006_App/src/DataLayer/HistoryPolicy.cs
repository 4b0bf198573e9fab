using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class HistoryPolicy
    {
        /// <summary>The item at an index of a list box's items.</summary>
        public static object llm(System.Windows.Forms.ListBox.ObjectCollection items, int index)
        {
            return items[index];
        }
    }
}

// DataLayer proxy HistoryPolicy: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class HistoryPolicy
    {
        public static object GetAt(ListBox.ObjectCollection items, int index) => items[index];
    }
}
