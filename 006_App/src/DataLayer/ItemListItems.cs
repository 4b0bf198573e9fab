// DataLayer proxy ItemListItems: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ItemListItems
    {
        /// <summary>The lines of the item: its errors, each with the item it belongs to.</summary>
        public static IEnumerable<ListItem> GetListItems(Entities.Items.ExpertiseItem item) => ((Acts.EntityCollection)item.Entity.Record.GetValue("MedicalExpertiseErrors")).Select(error => new ListItem(error, item.Entity)).ToList();
    }
}
