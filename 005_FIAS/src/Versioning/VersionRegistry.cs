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
		/// <summary>
		/// groupedKeys maps a key to its tables and reverseIndex maps a table back to its keys;
		/// both are SortedList.
		/// </summary>
		public VersionRegistry()
		{
			groupedKeys = new SortedList<string, List<string>>();
			reverseIndex = new SortedList<string, List<string>>();

			Fias.Internal.Support.fr.aaeca1756cd84e4ea217b22208b37efa(this, "Холдер версий");
		}

		public bool TryGetVersion(string f, out string @as, out List<string> by)
		{
			Fias.Internal.Support.fs.ua(this);
			try
			{

				by = new List<string>();

				var fDate = DateTime.Now;

				var fTicks = fDate.Ticks;
				// "X8" pads to at least 8 hex digits, but ticks have about 15, so stamps share a
				// width and compare in time order as strings.
				@as = fTicks.ToString("X8");

				// A client version greater than the current stamp cannot be trusted, so every key
				// is reported as changed.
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
					// A key has changed when its stored stamp is greater than the client's
					// version.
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
				Fias.Internal.Support.fs.ub(this);
			}
		}

		/// <summary>
		/// Dictionary Add throws on a duplicate key; the key is stamped with the current time.
		/// </summary>
		public void AddVersion(string f, List<string> @as)
		{
			Fias.Internal.Support.fs.d718e5bc882649ce9fe801dfee627dc3(this);
			try
			{
				this.groupedKeys.Add(f, @as);
				this.innerHashtable.Add(f, DateTime.Now.Ticks.ToString("X8"));
			}

			finally
			{
				Fias.Internal.Support.fs.ab654c0703cc4fca8a96471c92882859(this);
			}
		}

		public override void OnProcess(__n808595d2489390458a3a8822.ProcessStage f, VCLib.Common.Process @as, VCLib.Common.ProcessOutput by)
		{
			if (f == __n808595d2489390458a3a8822.ProcessStage.Update)
			{
				var fEntity = @as["Argument"] as ExecutionResult;

				if (fEntity != null)
				{
					String fTableName = Fias.Internal.Support.fu.uf(fEntity);

					Fias.Internal.Support.fs.ua(this);
					try
					{
						// The reader lock is upgraded only when the table is indexed, so unrelated
						// updates never take the write lock.
						if (this.reverseIndex.ContainsKey(fTableName))
						{
							System.Threading.LockCookie lockerCookie = Fias.Internal.Support.fv.dad6dffc7a9549a692cc63f6c4904d3b(this);
							try
							{
								// Every key that depends on the changed table gets a new stamp, so
								// clients holding older versions refresh it.
								foreach (String value in this.reverseIndex[fTableName])
								{
									if (!this.innerHashtable.ContainsKey(value))
									{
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
						Fias.Internal.Support.fs.ub(this);
					}
				}

			}
		}


		public override List<ImportTask> GetSubscriptions()
		{
			// Adds insert, update and delete actions for every table of every key; a table listed
			// under two keys is added twice.
			var fList = Fias.Internal.Support.fx.d6538c0a817e4da78534ff6eafde65ea(this);

			foreach (var pair in this.groupedKeys)
			{
				foreach (var f in pair.Value)
				{
					fList.Add(Fias.Internal.Support.ay.fc5b50de979d49b9a27774f4e18d3e7f("KERNEL_INSERT", f));
					fList.Add(Fias.Internal.Support.ay.fc5b50de979d49b9a27774f4e18d3e7f("KERNEL_UPDATE", f));
					fList.Add(Fias.Internal.Support.ay.fc5b50de979d49b9a27774f4e18d3e7f("KERNEL_DELETE", f));
				}
			}

			return fList;
		}

		protected override void LoadItems(Dictionary<string, object> f)
		{
			base.LoadItems(f);

			// Rebuilds the reverse index from groupedKeys and skips duplicate keys per table.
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
			Fias.Internal.Support.fs.fe57e030324e4002b3be39402782d49b(this);
			this.reverseIndex.Clear();
		}
	}
}
