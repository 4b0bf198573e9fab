namespace AlterNamesModel
{
	using System;
	using System.Runtime.Serialization;
	using System.Linq.Expressions;
	using VCLib.Common;
	using VCLib.Expressions;
	using VCLib.Entities;
	using Attributes;
	using VCLib.SDProcessing;
	using Persistence;
	using Definitions;
	using Sessions;
	using Collections2;
	using Identifiers;
	using Quantities;
	using Core.Holders;

	/// <summary>
	/// Класс сущности "Примечания об изменении кодов адресообразующих элементов"
	/// Таблица в СУБД: IDES.ALTER_NAMES
	/// </summary>
	[Serializable]
	public class AlterNamesEntity : PersistentObject
	{
		#region Коды атрибутов сущности

		/// <summary>
		/// Код атрибута "Идентификатор"
		/// </summary>
		public static readonly AttributeCode AlterNamesIdColumn = ColumnKeyProvider.GetColumn("AlterNamesID");
		
		/// <summary>
		/// Код атрибута "старый код"
		/// </summary>
		public static readonly AttributeCode OldCodeColumn = ColumnKeyProvider.GetColumn("OldCode");
		
		/// <summary>
		/// Код атрибута "Новый код"
		/// </summary>
		public static readonly AttributeCode NewCodeColumn = ColumnKeyProvider.GetColumn("NewCode");
		
		/// <summary>
		/// Код атрибута "Уровень"
		/// </summary>
		public static readonly AttributeCode LevelColumn = ColumnKeyProvider.GetColumn("Level");
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// Конструктор класса
		/// </summary>
		public AlterNamesEntity() : 
				base("IDES.ALTER_NAMES")
		{
			
		}
		
		/// <summary>
		/// Конструктор класса
		/// </summary>
		/// <param name="DataName">Имя данных сущности</param>
		protected AlterNamesEntity(string DataName)
			: 
				base(DataName)
		{

		}

		/// <summary>
		/// Конструктор класса
		/// </summary>
		/// <param name="od">Источник данных, на основе которого создается сущность</param>
		/// <param name="apartment">Аппартамен, управляющий сущностью (потоковый объект контекста данных)</param>
		/// <param name="pkValue">Значение первичного ключа - идентификатор создаваемой сущности</param>
		protected AlterNamesEntity(EntityDefinition od, Partition apartment, Object pkValue)
			: 
				base(od, apartment, pkValue)
		{

		}
		
		/// <summary> 
		///Конструктор, восстанавливающий сериализованный объект
		/// </summary>
		protected AlterNamesEntity(SerializationInfo info, StreamingContext context) :
												base(info, context)
		{

		}
		#endregion
		
		#region Методы
		

		/// <summary>
		/// Составить запрос
		/// </summary>
		/// <param name="f">Запрос-источник данных</param>
		/// <param name="as">Аппартамент управления сущностью</param>
		/// <param name="by">Объект, непосредственно ассоциированный с данной сущностью</param>
		/// <returns>Запрос</returns>
		protected override QueryResult CreateQuery(EntityDefinition f, Partition @as, Object by)
		{			
			// Queries are built by the builder specific to this table, with the source, partition
			// and associated object passed through unchanged.
			return AlterNamesQueryBuilder.Build(f, @as, by);
		}			
		protected override QueryResult CreateIdentityQuery()
		{
			// The identity query uses this record's identity as held by the context.
			return AlterNamesIdentityQueryBuilder.Build(Context.GetIdentity(this));
		}
		/// <summary>
		/// Атрибут (для чтения) "Идентификатор"
		/// </summary>
		public Identifiers.IdValue GetAlterNamesIdProperty()
		{
			// Each getter reads the column by name from the current record. The literal must stay
			// in step with the matching column code declared above.
			return (IdValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AlterNamesID");
		}

		/// <summary>
		/// Атрибут (для чтения) "старый код"
		/// </summary>
		public Quantities.TextValue GetOldCodeProperty() 
		{ 
			// The old code is read as text, so it is returned exactly as stored, with no numeric
			// conversion.
			return (TextValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "OldCode");
		}

		/// <summary>
		/// Атрибут (для чтения) "Новый код"
		/// </summary>
		public Quantities.TextValue GetNewCodeProperty() 
		{ 
			// The new code is also read as text, so it can be compared directly with the old code.
			return (TextValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "NewCode");
		}

		/// <summary>
		/// Атрибут (для чтения) "Уровень"
		/// </summary>
		public Identifiers2.IdValue GetLevelProperty() 
		{ 
			// Level is cast to the identifier type from Identifiers2, not the Identifiers type
			// used for the record id. The cast fails if the stored value is of the other type.
			return (Identifiers2.IdValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Level");
		}


		#endregion
	}
}
