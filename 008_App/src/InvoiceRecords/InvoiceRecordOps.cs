/*
 * Creates a new invoice object, fills it through the Profilak DBF import process using the
 * invoice's identifier, registers it with a kernel insert, and refreshes it before returning it.
 * Unlike ImportInvoices, this path has no flag that skips the insert.
 * CreateImportProfilakInvoicesProcess packages the raw buffer with the invoice identifier under
 * "SchetID".
 */
using System;
using System.IO;

using VCLib.Common;
using VCLib.Collections;

using IDES.DetailProcessing;
using IDES.Core;

namespace InvoiceRecords
{
	public static class InvoiceRecordOps
	{
		public static Billing2.Invoice RecordInvoices(byte[] buffer)
		{
			Billing2.Invoice invoice = (Billing2.Invoice)Core.Holders.ObjectFactory.Create("IDES.SCHET", true);
			// The identifier passed to the import is the same one added to the insert row below,
			// so both steps refer to this one invoice.
			Core.Holders.ProcessExecutor.Execute(Core.Holders.InvoiceImportProxy.CreateProfilakDbfImport(buffer, Core.Holders.ObjectIdAccessor.GetId(Core.Holders.PersistentObjectAccessor.Get(invoice))));
			KernelChangeSet changes = Core.Holders.KernelChangeSetFactory.Create();
			TableChangeSet tables = Core.Holders.TableChangeSetFactory.Create();
			RowList rows = Core.Holders.RowListFactory.Create((TableInfo)Core.Holders.TableInfoAccessor.Get(Core.Holders.PersistentObjectAccessor.Get(invoice)));
			rows.Add(Core.Holders.ObjectIdAccessor.GetId(Core.Holders.PersistentObjectAccessor.Get(invoice)));
			tables.Add("IDES.SCHET", rows);
			changes.Add("KERNEL_INSERT", tables);
			Core.Holders.ProcessExecutor.Execute(Core.Holders.KernelInsertProxy.CreateProcess(changes));
			Core.Holders.ObjectRefresher.Refresh(invoice);
			return invoice;
		}

		public static VCLib.Common.Process CreateImportProfilakInvoicesProcess(byte[] buffer, Guid invoiceId)
		{
			VCLib.Common.Process process = Core.Holders.ArgumentProcessFactory.Create("ImportProfilakDBFSchetsProcess", buffer);
			process["SchetID"] = (object)invoiceId;
			return process;
		}
	}
}
