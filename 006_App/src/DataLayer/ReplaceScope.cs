// DataLayer proxy ReplaceScope: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ReplaceScope
    {
        public static VCLib.Client.SelectedGroup GetSelection(ListView list) => new VCLib.Client.SelectedGroup(list.SelectedItems.Cast<ListViewItem>().Select(i => i.Tag).OfType<EntityData>());
    }
}
