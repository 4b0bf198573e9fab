/*
 * Represents a nurse record stored under "RENVIFEN.LPU_NURSE", with a code, name parts, a date
 * range and a reference to an Lpu2 object. Each getter takes its column from the object's record
 * by name. Text and date columns come back as TextValue and DateValue holders cast directly, while
 * Lpu goes through Converter.Resolve first. Lpu is the only column given a setter, and the
 * constructors just forward the entity name, definition or serialization data to PersistentObject.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using App.Lpus;
using Collections2;
using Core.Holders;
using Dates;
using Definitions;
using Identifiers;
using Persistence;
using Quantities;
using Sessions;

namespace LpuNurses
{
	[Serializable]
	public partial class LpuNurse : PersistentObject
	{
		static LpuNurse()
		{
			// Column keys are resolved once for the type; each key string matches the literal used
			// by the matching getter.
			lpuNurseIdName = ColumnKeyProvider.GetColumn("LpuNurseID");
			codeName = ColumnKeyProvider.GetColumn("Code");
			firstNameName = ColumnKeyProvider.GetColumn("FirstName");
			lastNameName = ColumnKeyProvider.GetColumn("LastName");
			patronymicName = ColumnKeyProvider.GetColumn("Patronymic");
			dateBeginName = ColumnKeyProvider.GetColumn("DateBegin");
			dateEndName = ColumnKeyProvider.GetColumn("DateEnd");
			lpuName = ColumnKeyProvider.GetColumn("Lpu");
		}
		
		public LpuNurse():base("RENVIFEN.LPU_NURSE")
		{
			
		}
		
		protected LpuNurse(String DataName):base(DataName)
		{
			
		}
		
		protected LpuNurse(EntityDefinition definition, Partition apartment, Object pkValue):base(definition, apartment, pkValue)
		{
			
		}
		
		protected LpuNurse(SerializationInfo info, StreamingContext context):base(info, context)
		{
			
		}
		
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, Object primaryKey)
		{
			return LpuNurseQuery.Create(definition, partition, primaryKey);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			// The identity query is built from Context.GetIdentity for this object, not from a
			// primary key argument.
			return LpuNurseIdentityQuery.Create(Context.GetIdentity(this));
		}
		
		[SpecialName]
		public IdValue GetLpuNurseId()
		{
			return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuNurseID");
		}
		
		[SpecialName]
		public TextValue GetCode()
		{
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code");
		}
		
		[SpecialName]
		public TextValue GetFirstName()
		{
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "FirstName");
		}
		
		[SpecialName]
		public TextValue GetLastName()
		{
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LastName");
		}
		
		[SpecialName]
		public TextValue GetPatronymic()
		{
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Patronymic");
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
		public Lpu2 GetLpu()
		{
			return (Lpu2)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"));
		}
		
		[SpecialName]
		public void SetLpu(Lpu2 value)
		{
			// Hands the Lpu column object and the new value to ValueWriter.Write; this is the same
			// column that GetLpu resolves.
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"), value);
		}
	}
}
