// DataLayer proxy Singleton428 (z1): as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class Singleton428
    {
        public static CheckedListBox.ObjectCollection GetItems(CheckedListBox box) => box.Items;
    }
}
