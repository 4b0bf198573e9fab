// DataLayer proxy Singleton070: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class Singleton070
    {
        public static void SetItemChecked(CheckedListBox box, int index, bool value) => box.SetItemChecked(index, value);
    }
}
