// DataLayer proxy InvoiceItems: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class InvoiceItems
    {
        /// <summary>The items of the expertise invoice.</summary>
        public static IEnumerable<EntityData> GetItems(EntityData invoice) => (Acts.EntityCollection)invoice.Record.GetValue(Entities.Invoices.ExpertiseInvoice.Items.Name);
    }
}
