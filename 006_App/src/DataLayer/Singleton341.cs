// DataLayer proxy Singleton341: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class Singleton341
    {
        /// <summary>The invoice whose items the checked list shows as its own.</summary>
        public static void SetOwner(App.Controls.DesignModeCheckedListBox box, Guid owner) => box.SetItemGuid(owner);
    }
}
