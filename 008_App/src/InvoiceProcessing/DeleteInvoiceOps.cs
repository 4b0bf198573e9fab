/*
 * Launches the deletion of an invoice through a host and callback, and builds a
 * "DeleteSchetProcess" that takes the invoice as its argument.
 */
namespace InvoiceProcessing
{
	public static class DeleteInvoiceOps
	{
		public static void RunDeleteInvoice(Billing2.Invoice invoice, ProcessHost host, ProcessCallback callback)
		{
			Core.Holders.ProcessLauncher.Launch(Core.Holders.DeleteInvoiceProcessProxy.Create(invoice), host, null, callback, null);
		}
		public static VCLib.Common.Process CreateDeleteInvoiceProcess(Billing2.Invoice invoice)
		{
			VCLib.Common.Process process = Core.Holders.ArgumentProcessFactory.Create("DeleteSchetProcess", invoice);
			// The caption reads "Deleting invoice No." followed by the invoice number rendered as
			// text.
			Core.Holders.ProcessDisplay.Configure(process, true, false, false, string.Format("Удаление счета № {0}", Core.Holders.ValueText.Get(Core.Holders.InvoiceNumberAccessor.Get(invoice))));
			return process;
		}
	}
}
