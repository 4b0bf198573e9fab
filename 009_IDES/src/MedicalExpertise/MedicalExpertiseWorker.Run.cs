using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IDES.Server.Resolver;
using VCLib.Common;
using VCLib.Entities;

namespace MedicalExpertise
{
	internal partial class MedicalExpertiseWorker
	{
		/// <summary>
		/// Runs the medical expertise (MedicalExpertiseProcess) over the cases that are the
		/// process's argument, as ExpertiseBatchWorker does: the resolvers of the criteria groups of
		/// the expertise's type check each case; a case that a group finds errors in (every
		/// criterion of the group in AND mode, parameter MODE) gets an item of the expertise schet of
		/// its schet with an error per code, unless it has them already. The result is the number of
		/// new items; what is new is saved by the process's sub-processes, after the handler.
		/// </summary>
		public override void Execute(Process process, ProcessOutput aggregationResult)
		{
			if (process.Name == "MedicalExpertiseCancel")
				Cancel(process);
			if (process.Name != "MedicalExpertiseProcess")
				return;
			var cases = ((IEnumerable)process["Argument"] ?? new object[0]).Cast<object>()
				.Select(c => c as EntityData ?? (EntityData)(QueryResult)c).ToList();
			var expertise = process["IDES.MEDICAL_EXPERTISE"] as MedicalExpertiseModels.MedicalExpertise2;
			bool andMode = process["MODE"] is bool mode && mode;

			// The expertise schets by the Guid of their schet, their items by the case's Guid, the
			// items' errors by "case;code".
			var records = new SortedList<Guid, MedicalExpertiseRecord>();
			var items = new SortedList<Guid, MedicalExpertiseItem>();
			var errors = new SortedList<string, MedicalExpertiseError>();
			foreach (MedicalExpertiseRecord record in (process["IDES.MEDICAL_EXPERTISE_SCHET"] as IEnumerable ?? new object[0]).OfType<MedicalExpertiseRecord>())
			{
				Billing2.Invoice schet = record.Schet();
				if (schet == null || records.ContainsKey(schet.Id.Value))
					continue;
				records.Add(schet.Id.Value, record);
				foreach (MedicalExpertiseItem item in EntityGraph.Items(record, "MedicalExpertiseItems").Cast<MedicalExpertiseItem>())
				{
					if (item.Row == null)
						continue;
					items[(Guid)item.Row.Id] = item;
					foreach (MedicalExpertiseError error in EntityGraph.Items(item, "MedicalExpertiseErrors").Cast<MedicalExpertiseError>())
						if (error.ErrorType != null)
							errors[String.Format("{0};{1}", item.Row.Id, error.ErrorType.Code)] = error;
				}
			}

			var type = expertise?.ExpertiseType();
			List<ExpertiseRun.Group> groups = ExpertiseRun.Build(type == null ? null : Convert.ToString(type.Key), DateTime.Today, ExpertiseRun.Attributes(process["uco_table"]));
			var resolvers = new SortedList<int, ResolverGroup>();
			foreach (ExpertiseRun.Group group in groups)
				resolvers.Add(group.Key, new ResolverGroup(group.Resolvers.Select(r => new ResolverEntry(r.Key, r.Value)).ToList(), group.Type));
			var counts = new List<int>();
			try
			{
				ExpertiseRun.Prepare(groups, new AttributeCollector(), null);
				var rows = QueryResult.Holding(Definitions.EntityDefinition.Get("IDES.SCHET_SLUCH"), cases);
				var parameters = new Hashtable
				{
					["SortedList<int, ResolversList>"] = resolvers,
					["AndMode"] = andMode,
					["SortedList<Guid, MEDICAL_EXPERTISE_SCHET>"] = records,
					["SortedList<Guid, MEDICAL_EXPERTISE_ITEM>"] = items,
					["SortedList<string, MEDICAL_EXPERTISE_ERROR>"] = errors,
					["Process"] = process,
					["QueryResult"] = rows,
					["Apartment"] = Sessions.Partition.Default,
					["getList"] = counts,
				};
				ExpertiseRun.Run(rows.RowCount, parameters, ProcessRows);
			}
			finally
			{
				ExpertiseRun.Dispose(groups);
			}
			aggregationResult.Result = counts.Count;
		}

		/// <summary>
		/// Cancels the selection (MedicalExpertiseCancel) in the expertise schets that are the
		/// process's argument: the items that the selection made for their cases go with their
		/// errors, by the process's sub-processes after the handler; the expertise schets stay.
		/// </summary>
		private static void Cancel(Process process)
		{
			foreach (object record in (IEnumerable)process["Argument"])
				foreach (EntityData item in ((Acts.EntityCollection)((record as Domain.DomainObject)?.Entity ?? (EntityData)record).Record.GetValue("MedicalExpertiseItems")).Items)
				{
					foreach (EntityData error in ((Acts.EntityCollection)item.Record.GetValue("MedicalExpertiseErrors")).Items)
						process.AddProcess(KernelProcesses.Delete(error));
					process.AddProcess(KernelProcesses.Delete(item));
				}
		}
	}
}
