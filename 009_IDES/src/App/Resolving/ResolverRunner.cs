/*
 * Runs resolver groups over one slice of query rows on a worker thread. Each matched row becomes
 * an act item, error records and, for confirmed groups, a recalculated deduction, all queued into
 * a shared Process. ProcessRows takes every input from one Hashtable and walks the rows from start
 * up to end. For each row it tries the groups in key order until one yields error states. Every
 * access to the shared Process, the actItems dictionary and the exception list is made under
 * lock_obj. The ManualResetEvent is set in finally, so whoever waits on it is released even after
 * a failure.
 */
namespace App.Resolving
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using App.Mappings;
    using IDES.Server.Resolver;
    using VCLib.Common;
    using VCLib.Tools;

    internal partial class ResolverRunner : BatchServiceBase
    {
        /// <summary>
        /// The object parameter matches the ParameterizedThreadStart and WaitCallback signatures,
        /// which is why all inputs arrive boxed in a Hashtable.
        /// </summary>
        private static void ProcessRows(object f)
        {
            Hashtable cci = (Hashtable)f;
            var queryResult = (QueryResult)cci["QueryResult"];
            var thread_process = (Process)cci["Process"];
            // The key is a plain string that must match the caller's key exactly; it does not have
            // to match the value's type name.
            var resolversts = (SortedList<int, ResolverGroup>)cci["SortedList<int, ResolversList>"];
            var act = (SchetAct)cci["SCHET_ACT"];
            var _start = (int)cci["start"];
            var _end = (int)cci["end"];
            // p_i identifies the thread in error messages, and a value of -1 skips the ERROR_STATE
            // reset.
            var p_i = (int)cci["i"];
            ManualResetEvent ev = (ManualResetEvent)cci["ManualResetEvent"];
            List<string> exceptionlist = (List<string>)cci["exceptionlist"];
            Dictionary<Guid, SchetActItem> actItems = (Dictionary<Guid, SchetActItem>)cci["actItems"];
            var lock_obj = cci["lock_obj"];

            try
            {
                // end is exclusive: start 0 and end 100 process rows 0 to 99.
                for (int j = _start; j < _end; j++)
                {
                    var act_item = (QueryRow)queryResult[j];

                    // SortedList yields groups by ascending key, so lower keys are tried first and
                    // win.
                    foreach (var resolvers in resolversts.Values)
                    {
                        // history is created only when a resolver returns an edsId, so EdsHistory
                        // stays null otherwise.
                        StringBuilder history = null;
                        // procStates is shared by every resolver in the group and is also passed
                        // into Evaluate, which receives the list and may add to it.
                        IList procStates = new List<string>();

                        foreach (var resolver in resolvers.Resolvers)
                        {
                            var processes = new List<Process>();
                            string edsId;
                            if (resolver.Resolver.Evaluate(act_item, out edsId, procStates, processes))
                            {
                                // A lexem match adds its formatted error description once. Any
                                // other match appends its edsId with no separator, so "A1" then
                                // "B2" give "A1B2".
                                if (resolver.Resolver is LexemResolver)
                                {
                                    if (!procStates.Contains(StringTools.XmlValid(StaticTools.NullToEmptyString(((LexemResolver)resolver.Resolver).LexemType.LEXEM_ERROR_DESC))))
                                        procStates.Add(StringTools.XmlValid(StaticTools.NullToEmptyString(((LexemResolver)resolver.Resolver).LexemType.LEXEM_ERROR_DESC)));
                                }
                                else if (edsId != null)
                                {
                                    if (history == null) history = new StringBuilder();
                                    history.Append(edsId);
                                }
                            }
                            // Sub-processes are nested even when Evaluate returned false.
                            if (processes.Count > 0)
                            {
                                foreach (Process subprocess in processes)
                                    lock (lock_obj)
                                    {
                                        thread_process.Nested(subprocess);
                                    }
                            }
                        }

                        if (p_i != -1) act_item.SetAttrValue(QueryRow.ERROR_STATE, 0);
                        if (procStates.Count > 0)
                        {
                            SchetActItem actItem;
                            // Lookup and insert share one lock, so threads handling the same row
                            // id create a single SchetActItem. Later groups or threads reuse it
                            // with its first history and confirmation.
                            lock (lock_obj)
                            {
                                // Guid.Parse throws FormatException on a non-GUID id, which the
                                // catch turns into the end of this slice.
                                if (!actItems.TryGetValue(Guid.Parse(act_item.Id), out actItem))
                                {
                                    actItem = (SchetActItem)PersistentSupport.CreateNew("RENVIFEN.SCHET_ACT_ITEM", true);
                                    actItem.SetAttrValue(SchetActItem.ITEM, EntityLink.Attach<QueryRow>(act_item, null));
                                    actItem.SetAttrValue(SchetActItem.ACT, EntityLink.Attach<SchetAct>(act, null));
                                    actItem.EdsHistory.Value = history != null ? history.ToString() : null;
                                    // Type 1 marks the item confirmed and also enables the
                                    // deduction step below.
                                    actItem.IsConfirmed.Value = resolvers.Type == 1;
                                    actItems.Add(Guid.Parse(act_item.Id), EntityLink.Attach<SchetActItem>(actItem, null));
                                    thread_process.Nested(actItem.Clone());
                                }
                            }

                            foreach (string procState in procStates)
                            {
                                ActItemError lexem = (ActItemError)PersistentSupport.CreateNew("RENVIFEN.ACT_ITEM_ERROR", true);
                                lexem.SetAttrValue(ActItemError.ACT_ITEM, EntityLink.Attach<SchetActItem>(actItem, null));
                                ExpertiseError expertiseError = ((ErrorCatalog<string, ExpertiseError>)ExpertiseErrorMap.Instance).Find(procState);
                                if (resolvers.Type == 1)
                                {
                                    // Case 0 adds a percentage: Amount 250.00 and Penalty 10 give
                                    // 2.50 * 10 = 25.00. Case 1 adds Penalty as a fixed sum. Case
                                    // 2 and any other value leave the deduction unchanged.
                                    switch (System.Convert.ToInt16(expertiseError.CorrectionType))
                                    {
                                        case 0:
                                            var currv = act_item.Deduction;
                                            currv.Value = currv.Value + Math.Round(act_item.Amount.Value / 100, 2) * expertiseError.Penalty.Value;
                                            break;
                                        case 1:
                                            var currv2 = act_item.Deduction;
                                            currv2.Value = currv2.Value + expertiseError.Penalty.Value;
                                            break;
                                        case 2:
                                            break;
                                    }

                                    // The cap keeps Payable at zero or above: Amount 100 with
                                    // deductions of 60 and 60 reaches 120, is capped to 100, and
                                    // Payable becomes 0.
                                    if (act_item.Deduction.Value > act_item.Amount.Value)
                                        act_item.Deduction.Value = act_item.Amount.Value;

                                    act_item.Payable.Value = act_item.Amount.Value - act_item.Deduction.Value;

                                    lock (lock_obj)
                                    {
                                        // One clone is queued per error, each carrying the running
                                        // deduction total.
                                        thread_process.Nested(act_item.Clone());
                                    }
                                }
                                lexem.SetExpertiseError(EntityLink.Attach<ExpertiseError>(expertiseError, null));
                                lock (lock_obj)
                                {
                                    thread_process.Nested(lexem.Clone());
                                }
                            }
                            // Only the first group that yields states records errors for this row.
                            break;
                        }
                        // This is reached for each group whose resolvers produced no states. The
                        // accepted value is copied from the claimed value, and the row is marked
                        // checked.
                        act_item.SetAttrValue(QueryRow.ACCEPTED_VALUE, act_item.GetAttrValue(QueryRow.CLAIMED_VALUE));
                        act_item.SetAttrValue(QueryRow.CHECKED, 1);
                        lock (lock_obj)
                        {
                            thread_process.Nested(act_item.Clone());
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // An exception abandons the rest of the slice; the message records which thread
                // failed.
                lock (lock_obj)
                {
                    exceptionlist.Add(String.Format("Поток: {0}, Ошибка: {1}", p_i, exception.ToString()));
                }
            }
            finally
            {
                // The event is set on success and failure alike, so the waiter is never left
                // blocked.
                ev.Set();
            }
        }

        private string GetLocalPath(string fileName)
        {
            // The file name is resolved against the folder of the executing assembly, not the
            // working directory.
            return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), fileName);
        }

        public ResolverRunner()
        {
        }

        /// <summary>
        /// Pairs a resolver with its criteria; the struct is copied by value, but the references it
        /// holds are shared.
        /// </summary>
        internal struct ResolverEntry
        {
            public IResolver Resolver;
            public ResolverCriteria Criteria;

            public ResolverEntry(IResolver resolver, ResolverCriteria criteria)
            {
                Resolver = resolver;
                Criteria = criteria;
            }
        }

        /// <summary>
        /// Groups the resolvers tried together for one row; Type 1 confirms items and applies
        /// deductions in ProcessRows.
        /// </summary>
        private struct ResolverGroup
        {
            public List<ResolverEntry> Resolvers;
            public int Type;

            public ResolverGroup(List<ResolverEntry> resolvers, int type)
            {
                Resolvers = resolvers;
                Type = type;
            }
        }
    }
}
