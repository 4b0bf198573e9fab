/*
 * Persistent entity for a movement record that holds an id, a creation date-time, a sum, an owner
 * id and owner type, a movement id, an edit type and a linked MovementType entity. A static
 * constructor resolves the column keys once. Loading and identity registration go through
 * SumMovementLoader and SumMovementRegistrar. New instances default to the current time and a zero
 * sum, and each accessor reads its column from the record by name.
 */
using System;
using System.Runtime.Serialization;

using Core.Holders;
using Definitions;
using Sessions;
using Collections2;
using Identifiers;
using Dates;
using Amounts;
using ActCatalog;
using Persistence;

namespace App.Ides
{
	/// <summary>
	///  Сущность "Движение по счету - расширение"
	/// </summary>
    [Serializable]
	public partial class SumMovement : PersistentObject
	{
        #region Конструкторы


		/// <summary>
		/// Binds a new instance to the data name "IDES.SUM_MOVEMENT"; subclasses can pass another
		/// name through the string overload.
		/// </summary>
		public SumMovement() : base("IDES.SUM_MOVEMENT")
		{
		}
		protected SumMovement(string DataName) : base(DataName)
		{
		}

		protected SumMovement(EntityDefinition owner, Partition apartment, object pkValue) : base(owner, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor that the [Serializable] pattern uses to rebuild an instance
		/// from SerializationInfo.
		/// </summary>
		protected SumMovement(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Runs once per type before first use and maps each column name to its key; the
		/// CreationDateTime key backs the CreationDate accessor.
		/// </summary>
		static SumMovement()
		{
			SumMovementIdColumn = ColumnKeyProvider.GetColumn("SumMovementID");
			CreationDateTimeColumn = ColumnKeyProvider.GetColumn("CreationDateTime");
			MovementSumColumn = ColumnKeyProvider.GetColumn("MovementSum");
			OwnerIdColumn = ColumnKeyProvider.GetColumn("OwnerID");
			OwnerTypeColumn = ColumnKeyProvider.GetColumn("OwnerType");
			MovementIdColumn = ColumnKeyProvider.GetColumn("MovementID");
			EditTypeColumn = ColumnKeyProvider.GetColumn("EditType");
			MovementTypeColumn = ColumnKeyProvider.GetColumn("MovementType");
		}

		#endregion Конструкторы
        
		#region Методы

		#region Виртуальные методы

		protected override QueryResult CreateQuery(EntityDefinition f, Partition apartment, object pkValue)
		{
			// Passes the definition, partition and key unchanged to the loader.
			return SumMovementLoader.Load(f, apartment, pkValue);
		}

		protected override QueryResult CreateIdentityQuery()
		{
			// Registration uses the identity that Context reports for this instance.
			return SumMovementRegistrar.Register(Context.GetIdentity(this));
		}

		protected override void InitializeDefaults()
		{
			// Shared entity defaults are applied before the movement-specific ones below.
			EntityDefaults.SetDefaults(this);
            {
                // DateTime.Now is local time including the time of day, so the default records the
                // local clock at initialization, not a bare date.
                DateValueWriter.SetDefault(CreationDateAccessor.Get(this), DateTime.Now);
                // A new movement starts with a sum of decimal zero until one is written.
                MoneyValueWriter.SetDefault(MovementSumAccessor.Get(this), decimal.Zero);
            }
		}

		#endregion Виртуальные методы

		#region Свойства
		/// <summary>
		/// Свойство [SumMovementID] - идентификатор движения
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public IdValue SumMovementId() { return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumMovementID"); }

		/// <summary>
		/// Свойство [CreationDateTime] - дата проведения операции
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public DateValue CreationDate() { return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CreationDateTime"); }

		/// <summary>
		/// Свойство [MovementSum] - сумма
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public MoneyValue MovementSum() { return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MovementSum"); }

		/// <summary>
		/// Свойство [OwnerID] - ID сущности-владельца движения
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public IdValue OwnerId() { return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "OwnerID"); }

		/// <summary>
		/// Свойство [OwnerType] - тип сущности-владельца движения
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers2.IdValue OwnerType() { return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "OwnerType"); }

		/// <summary>
		/// Свойство [MovementID] - ID движения
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public IdValue MovementId() { return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MovementID"); }

		/// <summary>
		/// Свойство [EditType] - реквизит
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public CodeValue EditType() { return (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EditType"); }

		/// <summary>
		/// Свойство [MovementType] - тип движения
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public App.MovementTypes.MovementType MovementType() 
		{ 
			// Converter turns the stored column value into a MovementType entity, and the cast
			// throws if it returns another type.
			return (App.MovementTypes.MovementType)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MovementType")); 
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetMovementType(App.MovementTypes.MovementType value) 
		{ 
			// Writes through the same column holder that MovementType reads, so the getter returns
			// the new value after this call.
			ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MovementType"), value); 
		}

		#endregion Свойства

		#endregion Методы
    }
    
}
