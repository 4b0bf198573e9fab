/*
 * Represents a record built on LpuPriceRecord under the entity name
 * "RENVIFEN.LPU_CONTRACTOR_SERVICE", with Contractor and LpuService reference columns that are
 * read and written through the object's record. Static helpers create or find instances, using a
 * partition-aware factory when a Partition is given and a default one otherwise. Query building is
 * handed to the LpuContractorService query types. Command definition runs the LpuPriceRecord setup
 * before applying the builder.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using App.Services;
using Collections2;
using CommandContexts;
using CommandBuilders;
using Contractors2;
using Core.Holders;
using Definitions;
using LpuPricing;
using Sessions;

namespace Contractors
{
	[Serializable]
	public partial class LpuContractorService : LpuPriceRecord
	{
		static LpuContractorService()
		{
			contractorName = ColumnKeyProvider.GetColumn("Contractor");
			lpuServiceName = ColumnKeyProvider.GetColumn("LpuService");
		}
		
		[SpecialName]
		public Contractor GetContractor()
		{
			// The raw column value goes through Converter.Resolve before the cast, so a value of
			// another type fails here with an InvalidCastException rather than in the caller.
			return (Contractor)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Contractor"));
		}
		
		[SpecialName]
		public void SetContractor(Contractor value)
		{
			// The setter fetches the same column object that the getter reads and hands it, with
			// the new value, to ValueWriter.Write, so reads and writes meet on one column.
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Contractor"), value);
		}
		
		[SpecialName]
		public LpuService GetLpuService()
		{
			return (LpuService)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuService"));
		}
		
		[SpecialName]
		public void SetLpuService(LpuService value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuService"), value);
		}
		
		public static LpuContractorService CreateContractorService(Boolean initialize=true, Partition partition=null)
		{
			// A null partition, the default, sends creation to ObjectFactory. Any other partition
			// goes to ContextFactory with the same entity name and initialize flag.
			if(partition==null)
			{
				return (LpuContractorService)ObjectFactory.Create("RENVIFEN.LPU_CONTRACTOR_SERVICE", initialize);
			}
			return (LpuContractorService)ContextFactory.Create(partition, "RENVIFEN.LPU_CONTRACTOR_SERVICE", initialize);
		}
		
		public static LpuContractorService FindContractorService(Object primaryKey, Partition partition=null)
		{
			if(partition==null)
			{
				return (LpuContractorService)SessionFactory.Find("RENVIFEN.LPU_CONTRACTOR_SERVICE", primaryKey);
			}
			return (LpuContractorService)ContextSessionFactory.Find(partition, "RENVIFEN.LPU_CONTRACTOR_SERVICE", primaryKey);
		}
		
		public LpuContractorService():base("RENVIFEN.LPU_CONTRACTOR_SERVICE")
		{
			
		}
		
		protected LpuContractorService(String DataName):base(DataName)
		{
			
		}
		
		protected LpuContractorService(EntityDefinition definition, Partition apartment, Object pkValue):base(definition, apartment, pkValue)
		{
			
		}
		
		/// <summary>
		/// Deserialization constructor; it only forwards info and context to the base.
		/// </summary>
		protected LpuContractorService(SerializationInfo info, StreamingContext context):base(info, context)
		{
			
		}
		
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, Object primaryKey)
		{
			return LpuContractorServiceQuery.Create(definition, partition, primaryKey);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			return LpuContractorServiceIdentityQuery.Create(Context.GetIdentity(this));
		}
		
		public override void DefineCommands(CommandBuilder builder, QueryResult query, String name, CommandContext context)
		{
			LpuPriceRecordCalls.DefineCommands(this, builder, query, name, context);
			// This call passes QueryResult.Default, not the query argument, so the builder is
			// applied against the default result whatever query was handed in.
			CommandBuilderCalls.Apply(builder, QueryResult.Default);
		}
	}
}
