/*
 * Represents a contract record stored under "RENVIFEN.LPU_CONTRACT" and exposes its columns as
 * typed value holders read from the object's record. Scalar columns such as Number, the dates,
 * IsActive, MoneyLimit, EnableTaxes and AttachType have getters only. Reference columns (Lpu, the
 * three ExceptionRecord links and InsuranceCompany) also have setters, which write through the
 * same column object. When defaults are initialized, the record is set up first and then filled
 * with starting values, including three ExceptionRecord objects created in the contract's own
 * partition.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Acts;
using ActCatalog;
using Amounts;
using App.Lpus;
using Collections2;
using Core.Holders;
using Dates;
using Definitions;
using Exceptions;
using Flags;
using Identifiers;
using Insurance6;
using Persistence;
using Quantities;
using Sessions;

namespace Lpu.Contracts
{
	[Serializable]
	public partial class LpuContract : PersistentObject
	{
		static LpuContract()
		{
			// Resolves each column key once for the type; each key string matches the literal that
			// the matching accessor looks up.
			lpuContractIdName = ColumnKeyProvider.GetColumn("LpuContractID");
			numberName = ColumnKeyProvider.GetColumn("Number");
			dateBeginName = ColumnKeyProvider.GetColumn("DateBegin");
			dateEndName = ColumnKeyProvider.GetColumn("DateEnd");
			isActiveName = ColumnKeyProvider.GetColumn("IsActive");
			moneyLimitName = ColumnKeyProvider.GetColumn("MoneyLimit");
			enableTaxesName = ColumnKeyProvider.GetColumn("EnableTaxes");
			attachTypeName = ColumnKeyProvider.GetColumn("AttachType");
			lpuName = ColumnKeyProvider.GetColumn("Lpu");
			directionExceptionName = ColumnKeyProvider.GetColumn("DirectionException");
			servicePermissionsName = ColumnKeyProvider.GetColumn("ServicePermissions");
			exceptionName = ColumnKeyProvider.GetColumn("Exception");
			insuranceCompanyName = ColumnKeyProvider.GetColumn("InsuranceCompany");
			contractSubjectLinkLpuContractsName = ColumnKeyProvider.GetColumn("ContractSubjectLinkLpuContracts");
		}
		
		public LpuContract():base("RENVIFEN.LPU_CONTRACT")
		{
			
		}
		
		protected LpuContract(String DataName):base(DataName)
		{
			
		}
		
		protected LpuContract(EntityDefinition definition, Partition apartment, Object pkValue):base(definition, apartment, pkValue)
		{
			
		}
		
		protected LpuContract(SerializationInfo info, StreamingContext context):base(info, context)
		{
			
		}
		
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, Object primaryKey)
		{
			// Loading by primary key is delegated to LpuContractQuery, which receives the caller's
			// definition and partition unchanged.
			return LpuContractQuery.Create(definition, partition, primaryKey);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			return LpuContractIdentityQuery.Create(Context.GetIdentity(this));
		}
		
		[SpecialName]
		public IdValue GetLpuContractId()
		{
			// Scalar columns like this one are cast straight from the column value, whereas
			// references such as Lpu below go through Converter.Resolve first.
			return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuContractID");
		}
		
		[SpecialName]
		public TextValue GetNumber()
		{
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Number");
		}
		
		[SpecialName]
		public DateValue GetDateBegin()
		{
			return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateBegin");
		}
		
		[SpecialName]
		public DateValue GetDateEnd()
		{
			return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateEnd");
		}
		
		[SpecialName]
		public BoolValue GetIsActive()
		{
			return (BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IsActive");
		}
		
		[SpecialName]
		public MoneyValue GetMoneyLimit()
		{
			return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MoneyLimit");
		}
		
		[SpecialName]
		public BoolValue GetEnableTaxes()
		{
			return (BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EnableTaxes");
		}
		
		[SpecialName]
		public CodeValue GetAttachType()
		{
			return (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AttachType");
		}
		
		[SpecialName]
		public Lpu2 GetLpu()
		{
			return (Lpu2)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"));
		}
		
		[SpecialName]
		public void SetLpu(Lpu2 value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"), value);
		}
		
		[SpecialName]
		public ExceptionRecord GetDirectionException()
		{
			// DirectionException, ServicePermissions and Exception are three separate columns of
			// the same ExceptionRecord type; each accessor pair works on its own column only.
			return (ExceptionRecord)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DirectionException"));
		}
		
		[SpecialName]
		public void SetDirectionException(ExceptionRecord value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DirectionException"), value);
		}
		
		[SpecialName]
		public ExceptionRecord GetServicePermissions()
		{
			return (ExceptionRecord)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ServicePermissions"));
		}
		
		[SpecialName]
		public void SetServicePermissions(ExceptionRecord value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ServicePermissions"), value);
		}
		
		[SpecialName]
		public ExceptionRecord GetException()
		{
			return (ExceptionRecord)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception"));
		}
		
		[SpecialName]
		public void SetException(ExceptionRecord value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception"), value);
		}
		
		[SpecialName]
		public InsuranceCompany GetInsuranceCompany()
		{
			return (InsuranceCompany)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsuranceCompany"));
		}
		
		[SpecialName]
		public void SetInsuranceCompany(InsuranceCompany value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsuranceCompany"), value);
		}
		
		[SpecialName]
		public EntityList GetContractSubjectLinkLpuContracts()
		{
			// The linked collection comes back as the stored EntityList without Converter.Resolve,
			// and no setter is exposed for it.
			return (EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectLinkLpuContracts");
		}
		
		protected override void InitializeDefaults()
		{
			// Runs before the assignments below, all of which write into this record's columns.
			PersistentObjectCalls.InitializeRecord(this);
			BoolValueWriter.SetValue(LpuContractFlags.GetIsActive(this), true);
			// DateTime.Now.Date keeps the local date and drops the time, so a contract created at
			// 15:30 begins at 00:00 of that same day.
			DateValueWriter.SetValue(LpuContractDates.GetDateBegin(this), DateTime.Now.Date);
			// Each of the three exception columns gets the result of its own ContextFactory.Create
			// call, made with the contract's partition and initialize set to true.
			LpuContractExceptions.SetException(this, (ExceptionRecord)ContextFactory.Create(PartitionAccessor.GetPartition(this), "RENVIFEN.EXCEPTION", true));
			LpuContractExceptions.SetDirectionException(this, (ExceptionRecord)ContextFactory.Create(PartitionAccessor.GetPartition(this), "RENVIFEN.EXCEPTION", true));
			LpuContractExceptions.SetServicePermissions(this, (ExceptionRecord)ContextFactory.Create(PartitionAccessor.GetPartition(this), "RENVIFEN.EXCEPTION", true));
			// AttachType starts as the text "RENVIFEN.LPU_SERVICE", which has the same form as the
			// entity names passed to the factories.
			TextValueWriter.SetValue(LpuContractCodes.GetAttachType(this), "RENVIFEN.LPU_SERVICE");
			// A new contract starts with a zero money limit, and EnableTaxes is set to false on
			// the next line.
			MoneyValueWriter.SetValue(LpuContractAmounts.GetMoneyLimit(this), 0);
			BoolValueWriter.SetValue(LpuContractFlags.GetEnableTaxes(this), false);
		}
	}
}
