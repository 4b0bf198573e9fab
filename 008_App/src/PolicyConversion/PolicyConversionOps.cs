/*
 * Converts insured policies by executing a process obtained from a proxy for a policy transaction
 * and an issue date. CreateConvertPoliciesProcess builds a "ConvertInsurerPolicysProcess" by hand,
 * with the transaction as its argument and the date under "IssueDateParam".
 */
using System;
using System.IO;

using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;

using VCLib.Common;
using VCLib.Collections;

using IDES.DetailProcessing;
using IDES.Core;
using IDES.Utils.DataUtils;
using IDES.Utils.ZipUtils;

namespace PolicyConversion
{
	public static class PolicyConversionOps
	{
		public static void ConvertPolicies(Insurance3.InsuredPolicyTran policyTran, System.DateTime issueDate)
		{
			Core.Holders.ProcessExecutor.Execute(Core.Holders.PolicyConversionProxy.CreateProcess(policyTran, issueDate));
		}

		public static VCLib.Common.Process CreateConvertPoliciesProcess(Insurance3.InsuredPolicyTran policyTran, DateTime issueDate)
		{
			VCLib.Common.Process process = Core.Holders.ArgumentProcessFactory.Create("ConvertInsurerPolicysProcess", policyTran);
			process["IssueDateParam"] = (object)issueDate;
			return process;
		}
	}
}
