/*
 * Dispatches four named processes on directions and policies, and passes any other name to the
 * base handler. Expiry finds directions by reserve, due date and amount, and attaches a closing
 * reserve record to each one. The three policy processes read policy ids from process.Value and
 * extra inputs through FindValue. They sort each policy's service records by aid result and change
 * only the first record, which they save once per policy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Expressions;

using IDES.Entities;
using IDES.Entities.Authorization;
using FIAS.Entities;
using VCLib.Common.Licensing;
using VCLib.Common.Logging;
using VCLib.Tools;

namespace Reserve.Processes
{
    using Criteria = __nb75dea943e97984e81c281da.Criteria;
    class ReserveProcessHandler : ProcessHandlerBase
    {
        /// <summary>
        /// Registers these names on top of the base list. Each name here has a matching branch in
        /// Execute, and a name without a branch falls through to base.Execute.
        /// </summary>
        public override List<ProcessDefinition> GetHandledProcesses()
        {
            List<ProcessDefinition> l = base.GetHandledProcesses();

            l.Add(new ProcessDefinition("ExpireReserveProcess", null));
            l.Add(new ProcessDefinition("AddPolicySumProgramsProcess", null));
            l.Add(new ProcessDefinition("DelPolicySumProgramsProcess", null));
            l.Add(new ProcessDefinition("ModifyPersonalSumAmount", null));
            return l;
        }

		public override void Execute (Process process, ProcessOutput passport)
		{
            string name = process.Name;
            if (name == "ExpireReserveProcess")
            {
                ExpireReserves(process, passport);
            }
            else if (name == "AddPolicySumProgramsProcess")
            {
                // Value must be a Guid array of policy ids. If it is null or of any other type,
                // the process returns quietly without output.
                Guid[] pids = process.Value as Guid[];
                if (pids == null)
                    return;
                // The PersonalSumPrograms value holds the chosen programs' ids; each of those
                // programs is added to each selected policy.
                Guid[] pspids = (Guid[])process.FindValue("PersonalSumPrograms");

                // Contract programs are loaded once, before the policy loop, so every policy is
                // checked against the same collection.
                EntityCollection ppr_q = new DataQuery("IDES.CONTRACT_PROGRAM",
                        new CompareCriteria(InsuranceProgram.ContractKey, new ConstantExpression(pspids), CompareKind.In)).Execute();
                DataQuery pqr_q = new DataQuery("IDES.POLICY",
                        new CompareCriteria(PassportModel.Policy2.IdKey, new ConstantExpression(pids), CompareKind.In));
                // Adds the aid result path and the program-to-contract-program path to the policy
                // query, so the Sort and Find calls below have that data.
                AttributeCollector sp = new AttributeCollector();
                sp.Add(new AttributeKey(PassportModel.Policy2.AidApplicationKey, ServiceClass.AidResultKey));
                sp.Add(new AttributeKey(PassportModel.Policy2.AidApplicationKey, ServiceClass.ProgramsKey, PersonalSumProgram.ContractProgramKey));
                pqr_q.Include(sp);

                foreach (PassportModel.Policy2 pr in pqr_q.Execute())
                {
                    // Sorts by the aid result attribute with the flag true. Only the first record
                    // after the sort is changed, and a policy with no service record is skipped.
                    pr.AidApplication.Sort(new List<AttributeKey>(new[] { new AttributeKey(PassportModel.Policy2.AidApplicationKey, ServiceClass.AidResultKey) }), new List<bool>() { true });
                    ServiceClass ps = pr.AidApplication.Cast<ServiceClass>().FirstOrDefault();
                    if (ps != null)
                    {
                        foreach (InsuranceProgram ppr_cur in ppr_q)
                        {
                            // Find matches on the ContractProgram attribute, so a program already
                            // linked is not added again. For example, with three programs of which
                            // one is already linked, two new entries are created, and running the
                            // process twice adds nothing more.
                            if (!(ps.Programs.Find(ppr_cur, PersonalSumProgram.ContractProgramKey.Name) is PersonalSumProgram))
                            {
                                PersonalSumProgram psp = (PersonalSumProgram)ps.Programs.AddNew();
                                psp.Policy = pr;
                                psp.ContractProgram = ppr_cur;
                            }
                        }
                        // Saves once per service record, after all of its additions.
                        ps.Save();
                    }
                }
            }
            else if (name == "DelPolicySumProgramsProcess")
            {
                Guid[] pids = process.Value as Guid[];
                if (pids == null)
                    return;
                Guid[] pspids = (Guid[])process.FindValue("PersonalSumPrograms");

                EntityCollection ppr_q = new DataQuery("IDES.CONTRACT_PROGRAM",
                        new CompareCriteria(InsuranceProgram.ContractKey, new ConstantExpression(pspids), CompareKind.In)).Execute();
                DataQuery pqr_q = new DataQuery("IDES.POLICY",
                        new CompareCriteria(PassportModel.Policy2.IdKey, new ConstantExpression(pids), CompareKind.In));
                AttributeCollector sp = new AttributeCollector();
                sp.Add(new AttributeKey(PassportModel.Policy2.AidApplicationKey, ServiceClass.AidResultKey));
                sp.Add(new AttributeKey(PassportModel.Policy2.AidApplicationKey, ServiceClass.ProgramsKey, PersonalSumProgram.ContractProgramKey));
                pqr_q.Include(sp);

                foreach (PassportModel.Policy2 pr in pqr_q.Execute())
                {
                    pr.AidApplication.Sort(new List<AttributeKey>(new[] { new AttributeKey(PassportModel.Policy2.AidApplicationKey, ServiceClass.AidResultKey) }), new List<bool>() { true });
                    ServiceClass ps = pr.AidApplication.Cast<ServiceClass>().FirstOrDefault();
                    if (ps != null)
                    {
                        foreach (InsuranceProgram ppr_cur in ppr_q)
                        {
                            // The as cast yields null when the program is not linked, and such
                            // programs are left alone.
                            PersonalSumProgram psp = ps.Programs.Find(ppr_cur, PersonalSumProgram.ContractProgramKey.Name) as PersonalSumProgram;
                            if (psp != null)
                            {
                                ps.Programs.Remove(psp);
                            }
                        }
                        ps.Save();
                    }
                }
            }
            else if (name == "ModifyPersonalSumAmount")
            {
                Guid[] pids = process.Value as Guid[];
                if (pids == null)
                    return;
                DataQuery pol_q = new DataQuery("IDES.POLICY",
                        new CompareCriteria(PassportModel.Policy2.IdKey, new ConstantExpression(pids), CompareKind.In));
                AttributeCollector sp = new AttributeCollector();
                sp.Add(new AttributeKey(PassportModel.Policy2.AidApplicationKey, ServiceClass.AidResultKey));
                pol_q.Include(sp);

                foreach (PassportModel.Policy2 pol_in in pol_q.Execute())
                {
                    pol_in.AidApplication.Sort(new List<AttributeKey>(new[] { new AttributeKey(PassportModel.Policy2.AidApplicationKey, ServiceClass.AidResultKey) }), new List<bool>() { true });
                    ServiceClass aapp_cur = pol_in.AidApplication.Cast<ServiceClass>().FirstOrDefault();
                    if (aapp_cur != null)
                    {
                        AidResult aa_cur = (AidResult)aapp_cur.AidResults.AddNew();
                        // Amount must be a boxed decimal; unboxing a boxed int or double throws
                        // InvalidCastException. Every policy gets the same amount.
                        aa_cur.Amount.Value = (decimal)process.FindValue("Amount");
                        // Today's date with no time part, stored with a fixed operator comment.
                        aa_cur.Date.Value = DateTime.Now.Date;
                        aa_cur.OperatorComment.Value = "Соглашение";
                        aa_cur.Save();
                    }
                }
            }
            else
            {
                base.Execute(process, passport);
            }
		}

        /// <summary>
        /// Selects directions whose Reserve equals a null-valued IDES.RESERVE_EXECUTE_INFO
        /// reference and that fall into the Or group below. A direction matches if it is past due,
        /// or if all four amount parts are zero.
        /// </summary>
        private void ExpireReserves(Process process, ProcessOutput passport)
        {
            Criteria criteria = new Criteria();
            criteria.Add(new EqualCriteria(Direction.ReserveKey, new EntityReference("IDES.RESERVE_EXECUTE_INFO", null, null)));

            // Or scope lets either branch qualify on its own. For example, a direction due
            // tomorrow with amounts 0, 0, 0 and 0 still matches through the empty group.
            Criteria expired = new Criteria(ProcessScope.Or);
            // Uses DateTime.Now with the time of day, so a direction due earlier today already
            // counts as expired.
            expired.Add(new CompareCriteria(Direction.DueDateKey, new ConstantExpression(DateTime.Now), CompareKind.Less));

            Criteria empty = new Criteria();
            empty.Add(new EqualCriteria(new AttributeKey(Direction.AmountKey, AmountField.FirstKey), new ConstantExpression(0)));
            empty.Add(new EqualCriteria(new AttributeKey(Direction.AmountKey, AmountField.SecondKey), new ConstantExpression(0)));
            empty.Add(new EqualCriteria(new AttributeKey(Direction.AmountKey, AmountField.ThirdKey), new ConstantExpression(0)));
            empty.Add(new EqualCriteria(new AttributeKey(Direction.AmountKey, AmountField.FourthKey), new ConstantExpression(0)));
            expired.Add(empty);
            criteria.Add(expired);

            foreach (Direction di in new DataQuery("IDES.DIRECTION", criteria).Execute())
            {
                // Each direction is handled in its own try, so a failure is logged and the loop
                // goes on with the rest.
                try
                {
                    // Creates a new reserve record, links it back to the direction, sets
                    // ExecuteState to 1 with a fixed closing comment, and saves that record.
                    di.Reserve = (ReserveExecuteInfo)di.Model.CreateObject("IDES.RESERVE_EXECUTE_INFO", true);
                    di.Reserve.Direction = di;
                    di.Reserve.ExecuteState.Value = 1;
                    di.Reserve.OperatorComment.Value = "Закрыто по истечении срока давности.";
                    di.Reserve.Save();
                }
                catch (Exception ex)
                {
                    LogManager.Log(LogManager.ExceptionToString(ex), "ServerOperation", LogLevel.Error);
                }
            }
        }

	}
}
