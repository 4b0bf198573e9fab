// DataLayer proxy InvoiceItemFactory: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class InvoiceItemFactory
    {
        /// <summary>Adds the case to the invoice: a new item of the invoice for it.</summary>
        public static void AddCase(EntityData invoice, Entities.Cases.ExpertiseCase expertiseCase, object selection)
        {
            EntityData item = ((Acts.EntityCollection)invoice.Record.GetValue(Entities.Invoices.ExpertiseInvoice.Items.Name)).AddNew();
            item.Record.GetValue(Entities.Items.ExpertiseItem.Case.Name).Value = expertiseCase.Entity;
            item.Save();
        }
    }
}
