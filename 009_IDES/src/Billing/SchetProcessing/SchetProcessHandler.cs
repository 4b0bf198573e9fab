/*
 * Handles three invoice-register requests (accept from DBF, accept, delete) and keeps only one
 * request per invoice in flight. It turns each request into a chain of follow-up processes
 * appended to the caller's tracer. Execute keys innerHashtable by the invoice's dStamp converted
 * to a Guid. A caller that finds no entry registers itself, traces the start, unregisters, and
 * emits a kernel update or delete request. A caller whose own process is already registered
 * queries the invoice's IDES.SCHET_SLUCH rows, queues processes for them and stores their count in
 * MovementCountParam, while any other caller gets an error message box. OnProcess reads that count
 * on each completed SumMovementProcess, the step GetSubscriptions subscribes to, and reports
 * percentage progress using MovementCounterParam.
 */
using System;
using System.Collections.Generic;

namespace Billing.SchetProcessing
{
    public partial class SchetProcessHandler : ProcessCacheBase<Guid, VCLib.Common.Process>
    {        
		/// <summary>
		/// Passes an empty string to the base constructor and starts with an empty invoice
		/// registry.
		/// </summary>
		public SchetProcessHandler()
			: base("")
		{
			// Entries are added and removed only inside lock(this) blocks in Execute.
			innerHashtable = new Dictionary<Guid, VCLib.Common.Process>();

			Instance = this;
		}

		
		/// <summary>
		/// Получение списка запросов на выполнение процессов
		/// </summary>
		public override System.Collections.Generic.List<ProcessStep> GetHandledProcesses()
		{
			// Extends the base list so the base class's steps are kept; the three names added here
			// are the ServerAddress values Execute and OnProcess compare against.
			List<ProcessStep> tempList = base.GetHandledProcesses();

			tempList.Add(new ProcessStep("AcceptDBFSchetProcess", "IDES.SCHET"));
			tempList.Add(new ProcessStep("AcceptSchetProcess", "IDES.SCHET"));
			tempList.Add(new ProcessStep("DeleteSchetProcess", "IDES.SCHET"));
			return tempList;
		}

		/// <summary>
		/// Получение списка запросов для всех последующих процессов
		/// </summary>
		public override List<ProcessStep> GetSubscriptions()
		{
			List<ProcessStep> tempList = base.GetSubscriptions();

			// Subscribes to SumMovementProcess with no entity name; OnProcess acts only on
			// completions of this step.
			tempList.Add(new ProcessStep("SumMovementProcess", null));

			return tempList;
		}


		/// <summary>
		/// Действие выполняемое для процесса
		/// </summary>
		public override void Execute(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
		{
			// The process sender is cast to an invoice, so a sender of any other type makes this
			// cast throw.
			Billing2.Invoice schet = ((Billing2.Invoice)VCLib.Common.ProcessHelper.CurrentSender(process));
			bool isCurrentProcess = false;
			bool isNewProcess = false;

			// The check and the add happen under one lock, so two concurrent requests for the same
			// invoice cannot both register; only the one finding no entry gets isNewProcess.
			lock (this)
			{
				if (innerHashtable.ContainsKey(VCLib.Tools.Convert.ToGuid(schet.dStamp)))
				{
					// True only when the stored entry is this very process object; an entry from
					// another process leaves both flags false, which leads to the
					// already-processing message below.
					isCurrentProcess = (innerHashtable[VCLib.Tools.Convert.ToGuid(schet.dStamp)] == process);
				}
				else
				{
					innerHashtable.Add(VCLib.Tools.Convert.ToGuid(schet.dStamp), process);
					isNewProcess = true;
				}
			}

		    if (isCurrentProcess)
			{
                /* ПРОВЕРКА РОДА ЗАПУСКАЕМОГО ПРОЦЕССА ДЛЯ ИСПОЛНЕНИЯ */
				if (VCLib.Tools.Convert.ToString(VCLib.Common.ProcessHelper.GetProcessRequest(process).ServerAddress) == "AcceptDBFSchetProcess")
				{
					ProcessRequest condition = new ProcessRequest();
					// Selects IDES.SCHET_SLUCH rows whose ZapPerson to Schet path points at this
					// invoice, loading only IDS_ZAP_PERSON.
					IDES.Entities.Expressions.ExpressionHelpers.AddCondition(condition, IDES.Entities.Expressions.Expression.EqualTo(IDES.Entities.Expressions.Expression.ColumnPath(new ColumnNameSet[] { MovementRecord.ZapPersonColumn, BillEntry.SchetColumn }), IDES.Entities.Expressions.Expression.Value(VCLib.Tools.Convert.ToGuid(schet.dStamp))));
                    // The invoice's ClearCodeFromCheckPers must equal 6 here, while the accept
                    // branch requires 4 and the delete branch excludes 5 and 6.
                    IDES.Entities.Expressions.ExpressionHelpers.AddCondition(condition, IDES.Entities.Expressions.Expression.EqualTo(IDES.Entities.Expressions.Expression.ColumnPath(new ColumnNameSet[] { MovementRecord.ZapPersonColumn, BillEntry.SchetColumn, Billing2.Invoice.ClearCodeFromCheckPersColumn }), IDES.Entities.Expressions.Expression.Value(6)));

					Command objectEntity = IDES.Entities.Access.ObjectEntityHelper.Create("IDES.SCHET_SLUCH", condition);
					IDES.Entities.Expressions.ExpressionHelpers.SetProperty(objectEntity, MovementRecord.IDS_ZAP_PERSONProperty);
					objectEntity.Disposable = true;

					EntityCollection cols = StorageService.Storage.KernelStorage.SelectQuery(objectEntity);

					// When the query returns null or no rows, nothing is queued and
					// MovementCountParam is not set, so OnProcess later reads a count of 0 and
					// reports nothing.
					if (cols != null)
					{
						if (cols.Count > 0)
						{
							//выставить процесс подготовки перечня
							VCLib.Common.Process currentProcess = VCLib.Common.ProcessHelper.GetProcessFromECSTracer(process, true);
							
							List<VCLib.Common.Process> zap_processes = new List<VCLib.Common.Process>();
							List<VCLib.Common.Process> schetslucha_processes = new List<VCLib.Common.Process>();

							foreach (MovementRecord schet_slucha in cols)
							{
								// CreateProcessGroup fills both lists across all rows before
								// anything is appended, so every zap process is appended ahead of
								// any schetslucha process.
								VCLib.Common.Process.CreateProcessGroup(ServerContext.Current.Kernel, VCLib.Common.ProcessHelper.GetProcessFromCollectionFirstElement(schet_slucha), ref zap_processes, ref schetslucha_processes);
							}

							foreach(VCLib.Common.Process prcs in zap_processes)
							{
								VCLib.Common.ProcessHelper.AppendProcessToECSTracer(currentProcess, prcs);
							}

							foreach (VCLib.Common.Process prcs in schetslucha_processes)
							{
								VCLib.Common.ProcessHelper.AppendProcessToECSTracer(currentProcess, prcs);
							}

							VCLib.Common.ProcessHelper.ResetRequiredInstanceAppRestart(process, true);

							VCLib.Common.ProcessHelper.SetProcessOutputOperationOption(process, true);

							// The count is taken before GetNextProcess is appended below, so it
							// reflects the tracer at this point; OnProcess divides by this value
							// to get a percentage.
							VCLib.Common.ProcessHelper.AddValueToProcess(process, "MovementCountParam", VCLib.Common.ProcessHelper.GetECSTracerCount(currentProcess));

							ProcessObservers.ProcessObserversService.Instance.BookingTraffic(VCLib.Common.ProcessHelper.GetCurrentOperator(schet), 5);
							// The invoice's next process goes last, after all per-row processes.
							VCLib.Common.ProcessHelper.AppendProcessToECSTracer(currentProcess, VCLib.Common.ProcessHelper.GetNextProcess(schet));
						}
					}
				}
                else if (VCLib.Tools.Convert.ToString(VCLib.Common.ProcessHelper.GetProcessRequest(process).ServerAddress) == "AcceptSchetProcess")
                {
                    ProcessRequest condition = new ProcessRequest();
                    IDES.Entities.Expressions.ExpressionHelpers.AddCondition(condition, IDES.Entities.Expressions.Expression.EqualTo(IDES.Entities.Expressions.Expression.ColumnPath(new ColumnNameSet[] { MovementRecord.ZapPersonColumn, BillEntry.SchetColumn }), IDES.Entities.Expressions.Expression.Value(VCLib.Tools.Convert.ToGuid(schet.dStamp))));
                    IDES.Entities.Expressions.ExpressionHelpers.AddCondition(condition, IDES.Entities.Expressions.Expression.EqualTo(IDES.Entities.Expressions.Expression.ColumnPath(new ColumnNameSet[] { MovementRecord.ZapPersonColumn, BillEntry.SchetColumn, Billing2.Invoice.ClearCodeFromCheckPersColumn }), IDES.Entities.Expressions.Expression.Value(4)));
                    
                    Command objectEntity = IDES.Entities.Access.ObjectEntityHelper.Create("IDES.SCHET_SLUCH", condition);
                    IDES.Entities.Expressions.ExpressionHelpers.SetProperty(objectEntity, MovementRecord.IDS_ZAP_PERSONProperty);
                    objectEntity.Disposable = true;
                    // Unlike the DBF branch, this query also loads each row's ZapPersonEntity and
                    // AccountingPeriod, which the loop below reads.
                    IDES.Entities.ObjectEntityHelpers.SetActionType(objectEntity, IDES.Entities.ActionType.CreateDefault());
                    IDES.Entities.ObjectEntityHelpers.IncludeProperty(IDES.Entities.ObjectEntityHelpers.GetLoadOptions(objectEntity), MovementRecord.ZapPersonEntityProperty);
                    IDES.Entities.ObjectEntityHelpers.IncludePath(IDES.Entities.ObjectEntityHelpers.GetLoadOptions(objectEntity), IDES.Entities.Expressions.Expression.PropertyPath(MovementRecord.AccountingPeriodProperty));

                    EntityCollection cols = StorageService.Storage.KernelStorage.SelectQuery(objectEntity);

                    if (cols != null)
                    {
                        if (cols.Count > 0)
                        {
                            //выставить процесс подготовки перечня
                            VCLib.Common.Process currentProcess = VCLib.Common.ProcessHelper.GetProcessFromECSTracer(process, true);
                            
                            foreach (MovementRecord schet_slucha in cols)
                            {
                                // Only the first linked person entity of each row is processed.
                                MovementEntity zap_person = (MovementEntity)IDES.Entities.Extension.EntityExtension.FirstEntity(schet_slucha.IDS_ZAP_PERSON);
                                // The person's base period is set from the row's accounting period
                                // before anything else is done with that person.
                                AppServerService.ActionService.SetBasePeriod(zap_person.BasePeriod, VCLib.Tools.Convert.ToDateTime(schet_slucha.AccountingPeriod));
                                ProcessObservers.ProcessObserversService.Instance.BookingTraffic(VCLib.Common.ProcessHelper.GetCurrentOperator(zap_person), 5);
                                // The rating is copied before the person's process is created and
                                // appended, so the process is taken from the updated entity.
                                zap_person.DataPersonRating = schet_slucha.DataPersonRating;
                                VCLib.Common.ProcessHelper.AppendProcessToECSTracer( currentProcess, VCLib.Common.ProcessHelper.GetProcessFromCollectionFirstElement(zap_person));
                            }

                            VCLib.Common.ProcessHelper.ResetRequiredInstanceAppRestart(process, true);
                            VCLib.Common.ProcessHelper.SetProcessOutputOperationOption(process, true);
                            
							// The invoice operator's booking is made once, after the per-person
							// bookings in the loop.
							ProcessObservers.ProcessObserversService.Instance.BookingTraffic(VCLib.Common.ProcessHelper.GetCurrentOperator(schet), 5);
							VCLib.Common.ProcessHelper.AddValueToProcess(process, "MovementCountParam", VCLib.Common.ProcessHelper.GetECSTracerCount(currentProcess));
							VCLib.Common.ProcessHelper.AppendProcessToECSTracer(currentProcess, VCLib.Common.ProcessHelper.GetNextProcess(schet));
                        }
                    }
                }
                else if (VCLib.Tools.Convert.ToString(VCLib.Common.ProcessHelper.GetProcessRequest(process).ServerAddress) == "DeleteSchetProcess")
                {
                    ProcessRequest condition = new ProcessRequest();
                    IDES.Entities.Expressions.ExpressionHelpers.AddCondition(condition, IDES.Entities.Expressions.Expression.EqualTo(IDES.Entities.Expressions.Expression.ColumnPath(new ColumnNameSet[] { MovementRecord.ZapPersonColumn, BillEntry.SchetColumn }), IDES.Entities.Expressions.Expression.Value(VCLib.Tools.Convert.ToGuid(schet.dStamp))));
                    IDES.Entities.Expressions.ExpressionHelpers.AddCondition(condition, IDES.Entities.Expressions.Expression.NotEqualTo(IDES.Entities.Expressions.Expression.ColumnPath(new ColumnNameSet[] { MovementRecord.ZapPersonColumn, BillEntry.SchetColumn, Billing2.Invoice.ClearCodeFromCheckPersColumn }), IDES.Entities.Expressions.Expression.Value(5), true));
                    IDES.Entities.Expressions.ExpressionHelpers.AddCondition(condition, IDES.Entities.Expressions.Expression.NotEqualTo(IDES.Entities.Expressions.Expression.ColumnPath(new ColumnNameSet[] { MovementRecord.ZapPersonColumn, BillEntry.SchetColumn, Billing2.Invoice.ClearCodeFromCheckPersColumn }), IDES.Entities.Expressions.Expression.Value(6), true));

                    Command objectEntity = IDES.Entities.Access.ObjectEntityHelper.Create("IDES.SCHET_SLUCH", condition);
                    
                    IDES.Entities.Expressions.ExpressionHelpers.SetProperty(objectEntity, MovementRecord.IDS_ZAP_PERSONProperty);
                    objectEntity.Disposable = true;
                    // The query carries a KERNEL_DELETE action type for the IDES.SCHET_SLUCH
                    // entity.
                    IDES.Entities.ObjectEntityHelpers.SetActionType(objectEntity, IDES.Entities.ActionType.Create(ServerContext.Current.Kernel, IDES.Entities.EntityInfo.GetEntityType(IDES.Entities.EntityInfo.GetEntityName("IDES.SCHET_SLUCH")), "KERNEL_DELETE"));

                    EntityCollection cols = StorageService.Storage.KernelStorage.SelectQuery(objectEntity);
					// Fetched outside the if because the cleanup processes at the end of this
					// branch are appended whether or not rows were found.
					VCLib.Common.Process currentProcess = VCLib.Common.ProcessHelper.GetProcessFromECSTracer(process, true);
					
					if (cols != null && cols.Count > 0)
                    {
                        //выставить процесс подготовки перечня
						List<VCLib.Common.Process> zap_processes = new List<VCLib.Common.Process>();
						List<VCLib.Common.Process> schetslucha_processes = new List<VCLib.Common.Process>();

						foreach (MovementRecord schet_slucha in cols)
						{
							// Rows are wrapped with CreateProcessObject_PreparePersonList here,
							// rather than with GetProcessFromCollectionFirstElement as in the DBF
							// branch.
							VCLib.Common.Process.CreateProcessGroup(ServerContext.Current.Kernel, VCLib.Common.Process.CreateProcessObject_PreparePersonList(schet_slucha), ref zap_processes, ref schetslucha_processes);
						}

						foreach (VCLib.Common.Process prcs in zap_processes)
						{
							VCLib.Common.ProcessHelper.AppendProcessToECSTracer(currentProcess, prcs);
						}

						foreach (VCLib.Common.Process prcs in schetslucha_processes)
						{
							VCLib.Common.ProcessHelper.AppendProcessToECSTracer(currentProcess, prcs);
						}

						VCLib.Common.ProcessHelper.ResetRequiredInstanceAppRestart(process, true);
						VCLib.Common.ProcessHelper.SetProcessOutputOperationOption(process, true);

						VCLib.Common.ProcessHelper.AddValueToProcess(process, "MovementCountParam", VCLib.Common.ProcessHelper.GetECSTracerCount(currentProcess));
                    }
                    else
                    {
						// With no matching rows, the invoice's code is reset to the column default
						// and saved directly, and MovementCountParam stays unset.
						schet.ClearCodeFromCheckPers = IDES.Entities.ObjectEntityHelpers.GetDefaultValue(Billing2.Invoice.ClearCodeFromCheckPersColumn);
						StorageService.Storage.KernelStorage.SaveAs(schet);
                    }

					// Runs on both paths: sp_CleanSchet with the invoice Guid as @Schet, then a
					// person-list process for the invoice itself, both after any per-row
					// processes.
					Dictionary<string, object> processParams = new Dictionary<string, object>();
					processParams.Add("@Schet", VCLib.Tools.Convert.ToGuid(schet.dStamp));
					VCLib.Common.ProcessHelper.AppendProcessToECSTracer(currentProcess, VCLib.Common.ProcessHelpers.GetProcessByProcedure("sp_CleanSchet", processParams));
					VCLib.Common.ProcessHelper.AppendProcessToECSTracer(currentProcess, VCLib.Common.Process.CreateProcessObject_PreparePersonList(schet));
                }
			}
			else
			{
				/* ТРАССИРОВКА ПРОЦЕССА */
				if (isNewProcess)
				{
					// The entry is removed in finally so that a failing trace does not leave the
					// invoice registered; after removal, a later request for it counts as new
					// again.
					try
					{
						VCLib.Common.Tracers.TracerService.MakeTrassa_StartProcess(process);
					}
					finally
					{
						lock (this)
						{
							innerHashtable.Remove(VCLib.Tools.Convert.ToGuid(schet.dStamp));
						}
					}

					KernelRequestSet kernelRequests = new KernelRequestSet();
					KernelEntitySet entitySet = new KernelEntitySet();
					// The payload is keyed by dStamp and carries the same value converted to a
					// Guid under IDES.SCHET.
					KernelPayload payload = new KernelPayload(KernelKey.Create(schet.dStamp));
					payload.Add(VCLib.Tools.Convert.ToGuid(schet.dStamp));
					entitySet.Add("IDES.SCHET", payload);

					// DeleteSchetProcess becomes a KERNEL_DELETE request, and both accept requests
					// become KERNEL_UPDATE.
					if (VCLib.Tools.Convert.ToString(VCLib.Common.ProcessHelper.GetProcessRequest(process).ServerAddress) == "DeleteSchetProcess")
					{
						kernelRequests.Add("KERNEL_DELETE", entitySet);
					}
					else
					{
						kernelRequests.Add("KERNEL_UPDATE", entitySet);
					}

					VCLib.Common.ServerOperation.Helpers.OperationHelpers.AddOperation(output, process, VCLib.Common.ServerOperation.Helpers.OperationHelpers.Operation_KernelRequest(kernelRequests));
				}
				else
				{
					// Reached when another process holds the entry for this invoice; the caller
					// gets an OK error box saying the register is already being processed on the
					// server.
					VCLib.Common.ServerOperation.Helpers.OperationHelpers.AddOperation(output, process, VCLib.Common.ServerOperation.Helpers.OperationHelpers.CreateOperation("GenerateMessageBoxOnClient", new ClientMessage()
					{
						ButtonsGenerateMessage = MessageKind.OK,
						Title = "Обработка счет-реестра.",
						ImageGenerateMessage = MessageIcon.Error,
						Message = "На сервере уже производится обработка выбранного счет-реестра."
					}));
				}
			}

			// Sent on every path through Execute, including the already-processing one.
			VCLib.Messages.EventsListener.EventsListenerService.Instance.MakeStatusMessage_ProcessIsStarted(this, process, output);
		}



		/// <summary>
		/// Действия с параметрами выполняемого процесса
		/// </summary>
		public override void OnProcess(ProcessStage processOptions, VCLib.Common.Process outputProcess, VCLib.Common.ProcessOutput currentOutput)
		{
			// Execute's parameters live on the process taken from the output process's tracer, so
			// both counters below are read from and written to it.
			VCLib.Common.Process process = VCLib.Common.ProcessHelper.GetProcessFromECSTracer(outputProcess);

			if (processOptions == ProcessStage.Completed)
			{
                if ((VCLib.Tools.Convert.ToString(VCLib.Common.ProcessHelper.GetProcessRequest(outputProcess).ServerAddress) == "SumMovementProcess"))
                {
                    // A missing value gives 0, which skips all progress work.
                    int countProcess = ((int?)VCLib.Common.ProcessHelper.GetValue(process, "MovementCountParam")).GetValueOrDefault();
                    
                    if (countProcess > 0)
                    {
                        int movementCounter = ((int?)VCLib.Common.ProcessHelper.GetValue(process, "MovementCounterParam")).GetValueOrDefault();

                        // Uses the counter from before this completion is counted. For example,
                        // with a count of 200, the first three completions give 0/200, 1/200 and
                        // 2/200, that is 0.0, 0.5 and 1.0.
                        decimal counterInDecimal = movementCounter / (countProcess + 0.0m) * 100.0m;

                        counterInDecimal = System.Math.Round(counterInDecimal, 1);

                        // Only percentages of at least 1.0 are reported, so in the example above
                        // the third completion is the first one sent to observers.
                        if (((counterInDecimal - System.Decimal.One) >= 0.0m))
                        {
							string messsageForOperator = "Списание средств.";
							
							// A delete request is reported to the operator as a return of funds,
							// and any other request as a write-off.
							if (VCLib.Tools.Convert.ToString(VCLib.Common.ProcessHelper.GetProcessRequest(process).ServerAddress) == "DeleteSchetProcess")
							{
								messsageForOperator = "Возврат средств.";
							}

							ProcessObservers.ProcessObserversService.Instance.Changed(process, (double)counterInDecimal, messsageForOperator);
						}
						
						// Stored incremented whether or not a report was sent, so the next
						// completion divides one more.
						VCLib.Common.ProcessHelper.AddValueToProcess(process, "MovementCounterParam", ++movementCounter);
                    }
                }
            }
		}
    }
}
