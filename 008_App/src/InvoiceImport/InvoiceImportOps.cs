/*
 * Creates a new invoice object, fills it through a DBF import process keyed by the invoice's
 * identifier, optionally registers it through a kernel insert, and refreshes it before returning
 * it. CreateImportInvoicesProcess builds an argument process from the raw buffer, with the invoice
 * identifier under "SchetID".
 */
using System;
using System.IO;

using ICSharpCode.SharpZipLib.Zip;
using VCLib.Common;
using VCLib.Collections;

using IDES.DetailProcessing;
using IDES.Core;
using IDES.Utils.ZipUtils;

namespace InvoiceImport
{
	public static class InvoiceImportOps
	{
		public static Billing2.Invoice ImportInvoices(byte[] buffer, bool skipKernelInsert = false)
		{
			Billing2.Invoice invoice = (Billing2.Invoice)Core.Holders.ObjectFactory.Create("IDES.SCHET", true);
			Core.Holders.ProcessExecutor.Execute(Core.Holders.InvoiceImportProxy.CreateDbfImport(buffer, Core.Holders.ObjectIdAccessor.GetId(Core.Holders.PersistentObjectAccessor.Get(invoice))));
			// With skipKernelInsert set, no insert runs, but the invoice is still refreshed below.
			if (!skipKernelInsert)
			{
				KernelChangeSet changes = Core.Holders.KernelChangeSetFactory.Create();
				TableChangeSet tables = Core.Holders.TableChangeSetFactory.Create();
				// The row list takes its table layout from the invoice's own persistent object and
				// holds only that object's identifier.
				RowList rows = Core.Holders.RowListFactory.Create((TableInfo)Core.Holders.TableInfoAccessor.Get(Core.Holders.PersistentObjectAccessor.Get(invoice)));
				rows.Add(Core.Holders.ObjectIdAccessor.GetId(Core.Holders.PersistentObjectAccessor.Get(invoice)));
				tables.Add("IDES.SCHET", rows);
				changes.Add("KERNEL_INSERT", tables);
				Core.Holders.ProcessExecutor.Execute(Core.Holders.KernelInsertProxy.CreateProcess(changes));
			}
			Core.Holders.ObjectRefresher.Refresh(invoice);
			return invoice;
		}
		
		public static VCLib.Common.Process CreateImportInvoicesProcess(byte[] buffer, Guid invoiceId)
		{
			VCLib.Common.Process process = Core.Holders.ArgumentProcessFactory.Create("ImportDBFSchetsProcess", buffer);
			process["SchetID"] = (object)invoiceId;
			return process;
		}
	}
}
