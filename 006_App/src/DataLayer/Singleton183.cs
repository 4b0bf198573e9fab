// DataLayer proxy Singleton183: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class Singleton183
    {
        public static void SetSelectedItem(ListBox box, object item) => box.SelectedItem = item;
    }
}
