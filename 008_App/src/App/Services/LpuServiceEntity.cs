/*
 * Models a single service entry as a subclass of LpuPriceRecord that adds one relation list,
 * LpuContractorServices; its other columns come from the base class. Load creates an instance and
 * LoadByKey fetches one by key. Each uses the partition-aware factory only when a partition is
 * passed. The static constructor resolves the key for the one added column.
 */
using System;
using System.Runtime.Serialization;

using Acts;
using Collections2;
using Core.Holders;
using Definitions;
using LpuPricing;
using Sessions;

namespace App.Services
{
	[Serializable]
	public partial class LpuService : LpuPriceRecord
	{
		public RelationList LpuContractorServices => (RelationList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuContractorServices");
		public static LpuService Load(bool f = true, Partition a = null)
		{
			if (a == null)
			{
				return (LpuService)ObjectFactory.Create("IDES.LPU_SERVICE", f);    
			}
			return (LpuService)ContextFactory.Create(a, "IDES.LPU_SERVICE", f);    
		}
		public static LpuService LoadByKey(object f, Partition a = null)
		{
			if (a == null)
			{
				return (LpuService)SessionFactory.Load("IDES.LPU_SERVICE", f);
			}
			return (LpuService)ContextSessionFactory.Load(a, "IDES.LPU_SERVICE", f);
		}
		
		/// <summary>
		/// The public constructor fixes the entity name to the same IDES.LPU_SERVICE string that
		/// Load and LoadByKey pass to the factories.
		/// </summary>
		public LpuService() : base("IDES.LPU_SERVICE")
		{}

		protected LpuService(string DataName) : base(DataName)
		{ }

        protected LpuService(EntityDefinition od, Partition apartment, object pkValue)
            : base(od, apartment, pkValue)
		{ }

		protected LpuService(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }

        protected override QueryResult CreateQuery(EntityDefinition f, Partition a, object o)
		{
			return LpuServiceSelect.Build(f, a, o);
		}
		protected override QueryResult CreateIdentityQuery()
		{
			return LpuServiceKeySelect.Build(Context.GetIdentity(this));
		}

		static LpuService()
		{
			LpuContractorServicesColumn = ColumnKeyProvider.GetColumn("LpuContractorServices");
		}
	}
}
