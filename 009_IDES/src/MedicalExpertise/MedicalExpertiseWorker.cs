/*
 * Checks a slice of query rows against groups of resolver criteria and turns each failing row into
 * an expertise item, plus one error entity per reported code. Each call gets its inputs in a
 * Hashtable and reads rows start to end−1. It shares the item and error lists, the parent process,
 * the counts list and the exception list with other calls running at the same time. Two static
 * locks guard that sharing: itemLock for the lookup lists and entity creation, resultLock for the
 * parent process and the result lists. The ManualResetEvent is set when the call ends, including
 * after an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;

using App.Mappings;
using IDES.Server.Resolver;
using VCLib.Common;

namespace MedicalExpertise
{
	/// <summary>
	/// Процедура формирования экспертных заключений.
	/// </summary>
	internal partial class MedicalExpertiseWorker : ProcedureBase
	{
		/// <summary>
		/// Shared by every instance and thread; both locks are created once in the static
		/// constructor.
		/// </summary>
		private static readonly object resultLock;
		private static readonly object itemLock;

		/// <summary>
		/// Проверяет диапазон строк выборки критериями и формирует позиции и ошибки экспертизы.
		/// </summary>
		/// <param name="state">Параметры обработки.</param>
		private static void ProcessRows(object state)
		{
			// The caller must use these exact key strings; a missing key gives null, and the
			// unboxing casts for bool and int then throw.
			Hashtable parameters = (Hashtable)state;
			SortedList<int, ResolverGroup> groups = (SortedList<int, ResolverGroup>)parameters["SortedList<int, ResolversList>"];
			bool andMode = (bool)parameters["AndMode"];
			SortedList<Guid, MedicalExpertiseRecord> records = (SortedList<Guid, MedicalExpertiseRecord>)parameters["SortedList<Guid, MEDICAL_EXPERTISE_SCHET>"];
			SortedList<Guid, MedicalExpertiseItem> items = (SortedList<Guid, MedicalExpertiseItem>)parameters["SortedList<Guid, MEDICAL_EXPERTISE_ITEM>"];
			SortedList<string, MedicalExpertiseError> errors = (SortedList<string, MedicalExpertiseError>)parameters["SortedList<string, MEDICAL_EXPERTISE_ERROR>"];
			Process process = (Process)parameters["Process"];
			QueryResult queryResult = (QueryResult)parameters["QueryResult"];
			ApartmentInfo apartment = (ApartmentInfo)parameters["Apartment"];
			int start = (int)parameters["start"];
			int end = (int)parameters["end"];
			ManualResetEvent doneEvent = (ManualResetEvent)parameters["ManualResetEvent"];
			List<string> exceptions = (List<string>)parameters["exceptionlist"];
			List<int> counts = (List<int>)parameters["getList"];

			try
			{
				try
				{
					// end is exclusive, so neighbouring calls can take ranges such as 0–100 and
					// 100–200 without overlap.
					for (int i = start; i < end; i++)
					{
						QueryRow row = (QueryRow)queryResult[i];

						foreach (ResolverGroup group in groups.Values)
						{
							// Codes are collected per group: each resolver may add codes to this
							// list itself, and a lexem resolver that evaluates true also adds its
							// lexem's error code.
							IList errorCodes = new List<string>();

							foreach (ResolverEntry entry in group.Resolvers)
							{
								string message;
								List<Process> processes = new List<Process>();

								if (entry.Resolver.Evaluate(row, out message, errorCodes, processes) && entry.Resolver is LexemResolver)
								{
									errorCodes.Add(Convert.ToString(((LexemResolver)entry.Resolver).Lexem.Error.Code));
								}

								if (processes.Count > 0)
								{
									foreach (Process resolverProcess in processes)
									{
										// Several threads share the parent process, so processes
										// produced by resolvers are attached only under
										// resultLock.
										lock (resultLock)
										{
											process.AddProcess(resolverProcess);
										}
									}
								}
							}

							if (errorCodes.Count > 0)
							{
								// Without AND mode any code marks the row. In AND mode the code
								// count must reach the resolver count, so a group of 3 resolvers
								// that yields 2 codes is skipped.
								if (!andMode || errorCodes.Count >= group.Resolvers.Count)
								{
									MedicalExpertiseItem item;

									bool itemFound;

									lock (itemLock)
									{
										itemFound = items.TryGetValue((Guid)row.Id, out item);
									}

									// Items are keyed by row id, so a row failing several groups
									// gets one item and one insert, and counts gets the code total
									// only from the group that created it.
									if (!itemFound)
									{
										lock (itemLock)
										{
											item = (MedicalExpertiseItem)apartment.CreateEntity("IDES.MEDICAL_EXPERTISE_ITEM", true);
											// The expertise record is looked up by the row owner's
											// id parsed as a Guid; an owner missing from records
											// throws KeyNotFoundException, which ends this range.
											item.ExpertiseRecord = (MedicalExpertiseRecord)records[Guid.Parse(Convert.ToString(row.Owner.Id))].Clone(null);
											item.Row = (QueryRow)row.Clone(null);
											items[(Guid)row.Id] = item;
										}

										lock (resultLock)
										{
											process.AddProcess(ProcessFactory.CreateInsertProcess(item));
											counts.Add(errorCodes.Count);
										}
									}

									foreach (string code in errorCodes)
									{
										MedicalExpertiseError error;

										// Errors are keyed by row id and code, for example
										// "<id>;17", so a code repeated by another group for the
										// same row adds no second error.
										string errorKey = String.Format("{0};{1}", item.Row.Id, code);
										bool errorFound;

										lock (itemLock)
										{
											errorFound = errors.TryGetValue(errorKey, out error);
										}

										if (!errorFound)
										{
											lock (itemLock)
											{
												error = (MedicalExpertiseError)apartment.CreateEntity("IDES.MEDICAL_EXPERTISE_ERROR", true);
												error.Item = item;
												errors[errorKey] = error;
											}

											error.IsActive.Value = true;

											lock (resultLock)
											{
												process.AddProcess(ProcessFactory.CreateInsertProcess(error));
											}

											// A code missing from the error catalog throws, which
											// stops the rest of this range and is reported only as
											// a message in the exception list.
											if (!((ErrorCatalog<string, ExpertiseErrorType>)ExpertiseErrorMap.Errors).Contains(code))
											{
												throw new Exception("Критерия вернула неизвестный код ошибки.");
											}

											lock (itemLock)
											{
												error.ErrorType = ((ErrorCatalog<string, ExpertiseErrorType>)ExpertiseErrorMap.Errors).Get(code);
											}
										}
									}
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Only the message is kept; rows after the failing one in this range are not
					// processed.
					lock (resultLock)
					{
						exceptions.Add(ex.Message);
					}
				}
			}
			finally
			{
				// Set in finally so the waiting caller is released whether the range finished or
				// failed.
				doneEvent.Set();
			}
		}

		/// <summary>
		/// Resolves fileName against the folder holding the executing assembly, not the current
		/// working directory.
		/// </summary>
		private string GetLocalPath(string fileName)
		{
			return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), fileName);
		}

		static MedicalExpertiseWorker()
		{
			resultLock = new object();
			itemLock = new object();
		}

		/// <summary>
		/// Pairs a resolver with its criteria; ProcessRows reads only Resolver.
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
		/// A set of resolvers whose codes are counted together for the AND-mode check; ProcessRows
		/// never reads Kind.
		/// </summary>
		private struct ResolverGroup
		{
			public List<ResolverEntry> Resolvers;
			public int Kind;

			public ResolverGroup(List<ResolverEntry> resolvers, int type)
			{
				Resolvers = resolvers;
				Kind = type;
			}
		}
	}
}
