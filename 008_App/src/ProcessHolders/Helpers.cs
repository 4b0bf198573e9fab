/*
 * Groups small helpers under separate namespaces: two types with no members, a server
 * configuration lookup run as a process, and ServerClock2, which supplies the current time and
 * resolves the default schema, process source, data source and region. The source lookups read
 * application settings and return null when a key is absent. DefaultRegion keeps its query result
 * in a static field and uses a sentinel object to tell "not yet looked up" apart from "looked up,
 * nothing found".
 */
using System;
using System.Xml.Serialization;

using VCLib.Common;
using VCLib.Collections;
using IDES.DetailProcessing;
using IDES.Core;

using ARMCore =IDES.ARM.ARMCore;
namespace ProcessHolders
{
	public class ProcessHolder : ElementBase
	{
	}
}
namespace Models
{
	[Serializable]
	public class SerializableModel : AttributeRequest
	{
	}
}
namespace ServerConfig
{
	public static class ServerConfigOps
	{
		public static object GetServerConfiguration(string name)
		{
			VCLib.Common.Process process = Core.Holders.ArgumentProcessFactory.Create("ServerConfigurationProcess", name);
			// The raw result object is returned without a cast, so the caller decides its type.
			return Core.Holders.ProcessResults.GetResult(Core.Holders.ProcessExecutor.Execute(process), process);
		}
	}
}

namespace ServerClock
{
	public static class ServerClock2
	{
		private static DateTime serverTime;
		private static long lastTickCount;
		/// <summary>
		/// Sentinel: while defaultRegion still refers to this object, the region query has not run.
		/// </summary>
		private static object unset = new object();
		private static object syncRoot = new object();
		/// <summary>
		/// Holds the sentinel at first, later null when no code is configured or no single region
		/// matched, otherwise the query result row.
		/// </summary>
		private static object defaultRegion = unset;

		public static DateTime CurrentTime()
		{
			// The two literals are always equal, so the method returns the local machine clock.
			if ("Local" == "Local")
			{
				return DateTime.Now;
			}
			object lockObject = syncRoot;
			System.Threading.Monitor.Enter(lockObject);
			uint tickCount;
			System.DateTime result;
			try
			{
				tickCount = (uint)Environment.TickCount;
				bool sameDay = false;
				if (lastTickCount != 0L && lastTickCount <= tickCount)
				{
					int day = serverTime.Day;
					result = new DateTime(serverTime.Ticks + (tickCount - lastTickCount) * 10000L);
					sameDay = day == result.Day;
				}
				if (sameDay)
				{
					serverTime = serverTime.AddMilliseconds((double)(tickCount - lastTickCount));
				}
				else
				{
					serverTime = (DateTime)Core.Holders.ServerCall.Invoke("GetDateTime");
				}
				lastTickCount = tickCount;
				result = serverTime;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
			return result;
		}
		
		public static Insurance5.UserRecord DefaultSchema()
		{
			return (Insurance5.UserRecord)Core.Holders.UserRecordLoader.Load(Core.Holders.CurrentSession.GetSchemaKey());
		}
		
		public static Insurance6.InsuranceCompany DefaultProcessSource()
		{
			// AppSettings yields null for a missing key, and then no loader is called; an empty
			// value still reaches the loader.
			if ((object)System.Configuration.ConfigurationManager.AppSettings["ProcessSource"] != null)
			{
				return Core.Holders.InsuranceCompanyLoader.Load(System.Configuration.ConfigurationManager.AppSettings["ProcessSource"]);
			}
			return null;
		}
		
		public static InsuranceCompanies.MainInsuranceCompany DefaultDataSource()
		{
			if ((object)System.Configuration.ConfigurationManager.AppSettings["DataSource"] != null)
			{
				return Core.Holders.MainInsuranceCompanyLoader.Load(System.Configuration.ConfigurationManager.AppSettings["DataSource"]);
			}
			return null;
		}
		
		public static Addressing.Regions.RegionEntity DefaultRegion()
		{
			if (defaultRegion == unset)
			{
				// Null is set before the query, so an empty or failed lookup is cached too and
				// later calls skip the query.
				defaultRegion = null;
				string regionCode = System.Configuration.ConfigurationManager.AppSettings["DefaultRegionCode"];
				if (!string.IsNullOrEmpty(regionCode))
				{
					Binding binding = Core.Holders.BindingFactory.Create("IDES.REGION", Core.Holders.ConditionFactory.CreateEquals(Addressing.Regions.RegionEntity.CodeColumn, Core.Holders.ConstantFactory.Create(regionCode)));
					Core.Holders.BindingSettings.SetLoadMode(binding, LoadMode.Full);
					Core.Holders.QueryColumns.Set(binding, Core.Holders.ColumnListFactory.Create(new ColumnKey[]{Addressing.Regions.RegionEntity.RegionIDColumn, Collections2.QueryResult.ObjectColumn}));
					ResultList results = Core.Holders.BindingExecutor.Execute(binding);
					// Exactly one match is required; zero matches or several leave the default
					// region null.
					if (results.Count == 1)
					{
						defaultRegion = Core.Holders.ResultListItem.Get(results, 0);
					}
				}
			}
			if (defaultRegion != null)
			{
				// The cached row is turned into a region entity on every call; only the query
				// result is cached.
				return (Addressing.Regions.RegionEntity)Core.Holders.RegionLoader.Load((Collections2.QueryResult)defaultRegion);
			}
			return null;
		}
	}
}
