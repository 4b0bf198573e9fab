// DataLayer proxy ListColumns: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ListColumns
    {
        /// <summary>The attributes the list's columns show.</summary>
        public static IEnumerable<string> GetColumns(ListView list, object parameters) => list.Columns.Cast<ColumnHeader>().Select(c => c.Name).Where(n => !string.IsNullOrEmpty(n));
    }
}
