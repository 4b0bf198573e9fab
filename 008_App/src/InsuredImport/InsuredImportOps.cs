/*
 * Runs an insured import and then a kernel insert of one policy row, and separately packages the
 * same inputs into a named process for callers that execute it themselves. The import and the
 * insert run as two separate executions, with the insert starting only after the import call
 * returns.
 */
using System;

using VCLib.Common;
using VCLib.Collections;

using IDES.DetailProcessing;

namespace InsuredImport
{
	public static class InsuredImportOps
	{
		public static void ImportInsureds(byte[] buffer, string fileName, Guid contractSubjectId, Guid contractorId, string number)
		{
			Core.Holders.ProcessExecutor.Execute(Core.Holders.InsuredImportProxy.CreateProcess(buffer, fileName, contractSubjectId, contractorId, number));
			KernelChangeSet changes = Core.Holders.KernelChangeSetFactory.Create();
			TableChangeSet tables = Core.Holders.TableChangeSetFactory.Create();
			RowList rows = Core.Holders.RowListFactory.Create((TableInfo)Core.Holders.TableInfoLookup.Find("IDES.INSURER_POLICY", new[] { Insurance4.InsurerPolicy.InsurerPolicyIdColumn }));
			// The row key is a newly generated Guid, so each call inserts under a fresh
			// identifier; the rows are filed under the table name, then under "KERNEL_INSERT".
			rows.Add(Guid.NewGuid());
			tables.Add("IDES.INSURER_POLICY", rows);
			changes.Add("KERNEL_INSERT", tables);
			Core.Holders.ProcessExecutor.Execute(Core.Holders.KernelInsertProxy.CreateProcess(changes));
		}

		public static VCLib.Common.Process CreateImportInsuredsProcess(byte[] buffer, string fileName, Guid contractSubjectId, Guid contractorId, string number)
		{
			VCLib.Common.Process process = Core.Holders.ArgumentProcessFactory.Create("ImportInsuredsProcess", buffer);
			process["IDES.CONTRACTOR"] = (object)contractorId;
			process["IDES.CONTRACT_SUBJECT"] = (object)contractSubjectId;
			process["Number"] = number;
			process["FileNameParam"] = fileName;
			return process;
		}
	}
}
