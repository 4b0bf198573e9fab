/*
 * Handles three policy maintenance process types, and each one queues database work through the
 * executor. The conversion type reloads the insured-policy transaction file, stamps its last
 * action time, queues its save, and then queues sp_TransformInsurerPolicys. The other two types
 * only queue a stored procedure: one with no parameters, and one with today's database date.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using VCLib.Tools;
using VCLib.Common;
using IDES.Entities.Services;
using IDES.Entities.Scheduler;
using IDES.Entities.SchedulerTasks;
using IDES.Entities.CollectionInfo.Insurances;

using IDES.Common.Utils;
using IDES.Entities;
using VCLib.Entities.Utils;

using IDES.Entities.Transactions;
using IDES.Entities.CollectionInfo.Subjects;


namespace PolicyConversion
{
    internal class PolicyConversionProcess : ProcessHandlerBase
    {
        public override List<ProcessDefinition> GetHandledProcesses()
        {
            // Extends the base list, so the process types the base class already handles are kept.
            List<ProcessDefinition> childProcesses = base.GetHandledProcesses();
            childProcesses.Add(new ProcessDefinition("ConvertInsurerPolicysProcess", null));
            childProcesses.Add(new ProcessDefinition("CloseServicePolicyTransactionsProcess", null));
            childProcesses.Add(new ProcessDefinition("CloseOldPolicysProcess", null));
            return childProcesses;
        }

        public override void Execute(Process process, ProcessOutput stats)
        {
            string processType = ProcessUtil.GetProcessType(process);
            if (StringUtil.AreEqual(processType, "ConvertInsurerPolicysProcess"))
            {
                InsuredPolicy insuredPolicyTransAsFile = ProcessUtil.GetInsuredPolicyTransAsFileParam(process) as InsuredPolicy;
                // A missing policy parameter ends the process before the issue date is read.
                if (insuredPolicyTransAsFile == null)
                    return;

                // The unboxing cast throws if IssueDateParam is absent or is not a DateTime.
                DateTime currentDate = (DateTime)ProcessUtil.GetProcessParameter(process, "IssueDateParam");

                // The parameter object serves only as a key, and the stored record is reloaded so
                // that the save writes current data.
                insuredPolicyTransAsFile = (InsuredPolicy)Insured.Instance.InsuredPolicyTransFileBroker.LoadByKey(insuredPolicyTransAsFile, null);
                insuredPolicyTransAsFile.LastActionDateTime = AppContext.GetDBDateTime();
                Executor.AddToProcessingQueue(process, Insured.Instance.InsuredPolicyTransFileBroker.SaveOperation(insuredPolicyTransAsFile));
            
                // The ID is taken from the process parameter again, not from the reloaded object;
                // both refer to the same key.
                Hashtable paramTable = HashUtil.GetHashtableFromKeyValuePairs(new object[] {"@InsuredPolicyTranID",ConvertUtil.ToGuid((InsuredPolicy)ProcessUtil.GetInsuredPolicyTransAsFileParam(process)),
                "@CurrentDate",currentDate 
               ,"@CurrentUser",ConvertUtil.ToGuid(AppContext.UserBranchID)});
                Executor.AddStoredProcedureOperation("sp_TransformInsurerPolicys", paramTable);
                return;
            }

            if (StringUtil.AreEqual(processType, "CloseServicePolicyTransactionsProcess"))
            {
                Executor.AddStoredProcedureOperation("sp_LoadServicePolicy", null);
                return;
            }

            if (StringUtil.AreEqual(processType, "CloseOldPolicysProcess"))
            {
                // Only the date part of the database time is passed, so the time of day plays no
                // part in which policies close.
                Hashtable paramTable = HashUtil.GetHashtableFromKeyValuePairs(
                               new object[] { "@currentDate", AppContext.GetDBDateTime().Date });

                Executor.AddStoredProcedureOperation("sp_CloseOldPolicys", paramTable);
            }
        }
    }
}
