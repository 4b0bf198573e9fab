/*
 * Runs query rows through ordered groups of resolvers on worker threads and turns each group's
 * findings into act items, error records and sanction sums. ProcessQueryActions gets everything it
 * needs, and the objects it shares with other workers, from one Hashtable: the row range, the
 * resolver groups, the shared act item map, the exception list and a lock object. Each worker
 * handles rows start to end, adds its results to the shared Process under that lock, and signals
 * its ManualResetEvent when done so the caller can wait for all workers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using VCLib.Common;
using IDES.Entities;
using IDES.Server.Resolver;
using Expertise;

namespace ActionProcessing
{
   internal partial class ActionProcessor : ProcessHandlerBase
   {
      /// <summary>
      /// Takes a Hashtable so it can serve as a thread-pool or thread start callback; the keys read
      /// below must be filled by the caller with values of exactly these types.
      /// </summary>
      private static void ProcessQueryActions(object obj)
      {
         Hashtable param = (Hashtable)obj;

         EntityCollection dataStore = (EntityCollection)param["QueryResult"];
         Process process = (Process)param["Process"];
         SortedList<int, ResolverGroup> resLists = (SortedList<int, ResolverGroup>)param["SortedList<int, ResolversList>"];
         SCHET_ACT schetAct = (SCHET_ACT)param["SCHET_ACT"];

         int start = (int)param["start"];
         int end = (int)param["end"];
         int threadIndex = (int)param["i"];

         ManualResetEvent mre = (ManualResetEvent)param["ManualResetEvent"];
         List<String> exceptionList = (List<String>)param["exceptionlist"];
         Dictionary<Guid, SCHET_ACT_ITEM> actItems = (Dictionary<Guid, SCHET_ACT_ITEM>)param["actItems"];
         object lockObj = param["lock_obj"];

         try
         {
            // The range is half-open, so a worker given start 0 and end 50 handles rows 0 to 49
            // and the next worker can begin at 50.
            for (int row = start; row < end; row++)
            {
               CaseRecord dataRow = (CaseRecord)dataStore[row];

               // Groups run in ascending key order of the SortedList, and the first group that
               // produces any requirement ends the row's processing through the break below.
               foreach (ResolverGroup resList in resLists.Values)
               {
                  StringBuilder error = null;

                  // Shared by every resolver in the group and also passed into Evaluate; a
                  // matching LexemResolver adds its act id string here, with duplicates skipped.
                  List<String> req = new List<string>();

                  foreach (var rr in resList.Resolvers)
                  {
                     List<Process> dependProc = new List<Process>();

                     string errorMsg;
                     if (rr.Resolver.Evaluate(dataRow, out errorMsg, req, dependProc))
                     {
                        if (rr.Resolver is IDES.Server.Resolver.LexemResolver)
                        {
                           String schetACT = ((IDES.Server.Resolver.LexemResolver)rr.Resolver).Node.Schet_Act_Id.Value.ToString();
                           if (!req.Contains(schetACT))
                              req.Add(schetACT);
                        }
                        else
                           if (errorMsg != null)
                           {
                              if (error == null)
                                 error = new StringBuilder();
                              error.AppendLine(errorMsg);
                           }
                     }

                     // Dependent processes reported by a resolver are kept even when Evaluate
                     // returned false.
                     if (dependProc.Count > 0)
                     {
                        foreach (Process p in dependProc)
                        {
                           lock (lockObj)
                           {
                              process.AddResult(p);
                           }
                        }
                     }
                  }

                  if (threadIndex != -1)
                     dataRow.SetValue(CaseRecord.RESOLVER_STATE, 0);

                  if (req.Count > 0)
                  {
                     SCHET_ACT_ITEM current;

                     // The map is shared by all workers and keyed by row ID, so a row gets one act
                     // item; when one already exists, its comment and ForTfoms flag are left as
                     // they were.
                     lock (lockObj)
                     {

                        if (!actItems.TryGetValue(dataRow.ID.Value, out current))
                        {
                           current = (SCHET_ACT_ITEM)SessionContext.Current.CreateInstance("IDES.SCHET_ACT_ITEM", true);
                           current.SetValue(SCHET_ACT_ITEM.SchetActPropertyName, ObjectConverter.Convert<CaseRecord>(dataRow, null));
                           current.SetValue(SCHET_ACT_ITEM.Schet_ACT_DataPropertyName, ObjectConverter.Convert<SCHET_ACT>(schetAct, null));

                           current.Schet.Comment = error != null ? error.ToString() : null;
                           current.State.ForTfoms = resList.Type == 1;
                           actItems.Add(dataRow.ID.Value, ObjectConverter.Convert<SCHET_ACT_ITEM>(current, null));

                           process.AddResult(current.IDesObject);
                        }
                     }

                     foreach (String reqMsg in req)
                     {
                        ACT_ITEM_ERROR err = (ACT_ITEM_ERROR)SessionContext.Current.CreateInstance("IDES.ACT_ITEM_ERROR", true);
                        err.SetValue(ACT_ITEM_ERROR.ActItemPropertyID, ObjectConverter.Convert<SCHET_ACT_ITEM>(current, null));
                        // Each collected requirement string is looked up as a key in the ActMEKs
                        // map to find the matching expertise error.
                        ExpertiseError mek = ((Runtime2.RecordMap<string, ExpertiseError>)ExpertiseErrorPage.ActMEKs).Find(reqMsg);

                        // For type 1 groups the sanction is added to NSANK: in case 0, with SUMAV
                        // 1000 and SankValue 30, it adds 1000/100 = 10 times 30 = 300; in case 1
                        // it adds 30 as a flat amount; case 2 adds nothing.
                        if (resList.Type == 1)
                        {
                           switch (ActItem.CompareSankMEK(mek.SankKind))
                           {
                              case 0:
                                 ClaimEntity pat0 = dataRow.NSANK;
                                 pat0.Value = pat0.Value + Math.Round(dataRow.SUMAV.Value / 100, 2) * mek.SankValue.Value;
                                 break;

                              case 1:
                                 ClaimEntity pat1 = dataRow.NSANK;
                                 pat1.Value = pat1.Value + mek.SankValue.Value;
                                 break;

                              case 2:
                                 break;
                           }

                           // The sanction is capped at SUMAV, so SUMP, the amount left to pay,
                           // never goes below zero; with SUMAV 1000 and NSANK 300, SUMP becomes
                           // 700.
                           if (dataRow.NSANK.Value > dataRow.SUMAV.Value)
                           {
                              dataRow.NSANK.Value = dataRow.SUMAV.Value;
                           }

                           dataRow.SUMP.Value = dataRow.SUMAV.Value - dataRow.NSANK.Value;

                           lock (lockObj)
                           {
                              process.AddResult(ActCheck.GetActCheckByASD(dataRow));
                           }
                        }

                        err.TypeException = ObjectConverter.Convert<ExpertiseError>(mek, null);

                        lock (lockObj)
                        {
                           process.AddResult(err.IDesObject);
                        }
                     }

                     // Leaving the group loop here means rows with requirements skip the
                     // PREV_STATE and RESOLVED updates below.
                     break;
                  }

                  // Reached only when a group produced no requirements, so the row can be updated
                  // once for each such group.
                  dataRow.SetValue(CaseRecord.PREV_STATE, dataRow.GetValue(CaseRecord.CHECK_STATE));
                  dataRow.SetValue(CaseRecord.RESOLVED, 1);

                  lock (lockObj)
                  {
                     process.AddResult(ActCheck.GetActCheckByASD(dataRow));
                  }
               }
            }
         }
         catch (Exception e)
         {
            // An exception ends this worker's remaining rows; its thread index and text are added
            // to the shared list instead of being rethrown.
            lock (lockObj)
            {
               exceptionList.Add(String.Format("Поток: {0}, Ошибка: {1}", threadIndex, e));
            }
         }
         finally
         {
            // Set in finally so a caller waiting on this event is released even after an
            // exception.
            mre.Set();
         }
      }

      /// <summary>
      /// Uses the current thread's culture, so "hello world" becomes "Hello World"; words written
      /// entirely in capitals are left as they are.
      /// </summary>
      private string TransformText(string text)
      {
         return Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(text);
      }
   }
}
