using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class Singleton428
    {
        /// <summary>The items of a checked list box.</summary>
        public static System.Windows.Forms.CheckedListBox.ObjectCollection cab23514a5bf4690a586468f9564047e(System.Windows.Forms.CheckedListBox box)
        {
            return box.Items;
        }
    }
}

// DataLayer proxy Singleton428: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class Singleton428
    {
        public static CheckedListBox.ObjectCollection GetItems(CheckedListBox box) => box.Items;
    }
}
