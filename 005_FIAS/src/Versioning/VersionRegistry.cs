/*
 * Keeps a stamp per key in innerHashtable, which is the time's ticks as hex. groupedKeys lists the
 * tables each key depends on, and reverseIndex maps each table back to its keys. AddVersion
 * records a key and its tables, and GetSubscriptions turns those tables into insert, update and
 * delete subscriptions. LoadItems rebuilds reverseIndex from groupedKeys. OnProcess restamps each
 * key that depends on an updated table, so that TryGetVersion can report which keys are newer than
 * a caller's stamp. ItemsLock guards the stamps.
 */
using System;
using System.Collections.Generic;

using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Common;

namespace Versioning
{
	// Холдер версий
	public partial class VersionRegistry : Runtime2.RecordMap<string, string>
	{
		public VersionRegistry()
		{
			groupedKeys = new SortedList<string, List<string>>();
			reverseIndex = new SortedList<string, List<string>>();

			this.Description = "Холдер версий";
		}

		public bool TryGetVersion(string f, out string @as, out List<string> by)
		{
			this.ItemsLock.AcquireReaderLock(System.Threading.Timeout.Infinite);
			try
			{

				by = new List<string>();

				var fDate = DateTime.Now;

				var fTicks = fDate.Ticks;
				// The current stamp goes back to the caller. Same-length hex stamps compare
				// ordinally in numeric order, for example "8DC2" > "8DC1".
				@as = fTicks.ToString("X8");

				// A caller stamp that sorts above the current time causes every key to be
				// returned.
				if (string.CompareOrdinal(f, @as) > 0)
				{
					foreach (string key in this.innerHashtable.Keys)
					{
						by.Add(key);
					}

					return true;
				}

				foreach (KeyValuePair<string, string> pair in this.innerHashtable)
				{
					if (string.CompareOrdinal(pair.Value, f) > 0)
					{
						by.Add(pair.Key);
					}
				}

				if (by.Count > 0)
				{
					return true;
				}
				return false;
			}

			finally
			{
				this.ItemsLock.ReleaseReaderLock();
			}
		}

		public void AddVersion(string f, List<string> @as)
		{
			this.ItemsLock.AcquireWriterLock(System.Threading.Timeout.Infinite);
			try
			{
				// A duplicate key makes the SortedList throw here, before any stamp is added.
				this.groupedKeys.Add(f, @as);
				this.innerHashtable.Add(f, DateTime.Now.Ticks.ToString("X8"));
			}

			finally
			{
				this.ItemsLock.ReleaseWriterLock();
			}
		}

		public override void OnProcess(__n808595d2489390458a3a8822.ProcessStage f, VCLib.Common.Process @as, VCLib.Common.ProcessOutput by)
		{
			if (f == __n808595d2489390458a3a8822.ProcessStage.Update)
			{
				var fEntity = @as["Argument"] as ExecutionResult;

				if (fEntity != null)
				{
					String fTableName = fEntity.Definition.Name;

					this.ItemsLock.AcquireReaderLock(System.Threading.Timeout.Infinite);
					try
					{
						// Only tables that LoadItems has indexed are restamped, so a key added
						// later waits for the next load.
						if (this.reverseIndex.ContainsKey(fTableName))
						{
							System.Threading.LockCookie lockerCookie = this.ItemsLock.UpgradeToWriterLock(System.Threading.Timeout.Infinite);
							try
							{
								foreach (String value in this.reverseIndex[fTableName])
								{
									if (!this.innerHashtable.ContainsKey(value))
									{
										// Each key gets a fresh Now, so keys in the same loop may
										// differ by a few ticks.
										this.innerHashtable.Add(value, DateTime.Now.Ticks.ToString("X8"));
									}
									else
									{
										this.innerHashtable[value] = DateTime.Now.Ticks.ToString("X8");
									}

								}
							}
							finally
							{
								Fias.Internal.Support.fw.ui(this, ref lockerCookie);

							}
						}
					}
					finally
					{
						this.ItemsLock.ReleaseReaderLock();
					}
				}

			}
		}


		public override List<ImportTask> GetSubscriptions()
		{
			var fList = new List<VCLib.Common.ProcessDefinition>();

			// A table used by two keys is listed twice. Key "A" with tables ["T1","T2"] gives six
			// definitions.
			foreach (var pair in this.groupedKeys)
			{
				foreach (var f in pair.Value)
				{
					fList.Add(new VCLib.Common.ProcessDefinition("KERNEL_INSERT", f));
					fList.Add(new VCLib.Common.ProcessDefinition("KERNEL_UPDATE", f));
					fList.Add(new VCLib.Common.ProcessDefinition("KERNEL_DELETE", f));
				}
			}

			return fList;
		}

		protected override void LoadItems(Dictionary<string, object> f)
		{
			base.LoadItems(f);

			// Inverts the groups: {A:[T1,T2], B:[T1]} becomes {T1:[A,B], T2:[A]}, and Contains
			// keeps a key from repeating.
			foreach (var pair in this.groupedKeys)
			{
				foreach (String fTable in pair.Value)
				{
					List<string> valueList;
					if (!this.reverseIndex.TryGetValue(fTable, out valueList))
					{
						valueList = new List<string>();
						valueList.Add(pair.Key);
						this.reverseIndex.Add(fTable, valueList);
					}
					else if (!valueList.Contains(pair.Key))
					{
						valueList.Add(pair.Key);
					}
				}
			}
		}

		protected override void ClearItems()
		{
			this.ClearInnerItems();
			// groupedKeys is kept, so a later LoadItems rebuilds reverseIndex from the same
			// groups.
			this.reverseIndex.Clear();
		}
	}
}
