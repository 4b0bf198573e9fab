using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Persistence;
using Definitions;
using Sessions;
using Collections2;
using Identifiers;
using Quantities;
using Core.Holders;
using App.Lpus;

namespace App.Departments
{
	/// <summary>
	/// Сущность Отделение МО
	/// </summary>
	[Serializable()]
	public partial class Department : PersistentObject
	{
		/// <summary>
		/// Создает экземпляр сущности Департамент ЛПУ 
		/// </summary>
		public Department() : 
				base("IDES.DEPARTMENT")
		{
		}

		/// <summary>
		/// Создает экземпляр сущности Департамент ЛПУ
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected Department(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр сущности Департамент ЛПУ
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Квартира (клонирующий контекст)</param>
		/// <param name="pkValue">Первичный ключ</param>
		protected Department(EntityDefinition od, Partition apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		/// <param name="info">Данные, необходимые для инициализации экземпляра.</param>
		/// <param name="context">Режим сериализации.</param>
		protected Department(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Создает пустую связанную коллекцию
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Квартира (клонирующий контекст)</param>
		/// <param name="by">Дополнительный контекст</param>
		/// <returns>Новая связанная коллекция</returns>
		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object by)
		{
			return DepartmentQueryFactory.Create(od, apartment, by);
		}

		/// <summary>
		/// Создает пустую связанную коллекцию
		/// </summary>
		/// <returns>Новая связанная коллекция</returns>
		protected override QueryResult CreateIdentityQuery()
		{
			// The default query is built from this instance's identity, while BuildQuery works
			// from the definition and partition passed in by the caller.
			return DepartmentListFactory.Create(Core.Holders.Context.GetIdentity(this));
		}

		/// <summary>
		/// Первичный ключ
		/// </summary>
		[SpecialName()]
		public IdValue DepartmentId()
		{
			// Each accessor looks its column up by literal name, so renaming a column means
			// changing both the accessor and the static constructor.
			return ((IdValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DepartmentID")));
		}

		/// <summary>
		/// Код
		/// </summary>
		[SpecialName()]
		public TextValue Code()
		{
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code")));
		}

		/// <summary>
		/// Наименование
		/// </summary>
		[SpecialName()]
		public TextValue Name()
		{
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name")));
		}

		/// <summary>
		/// ЛПУ
		/// </summary>
		[SpecialName()]
		public Lpu2 Lpu()
		{
			// The Lpu column holds a link; Converter.ToObject turns it into the facility entity,
			// and the cast throws at run time if the linked object is not an Lpu2.
			return ((Lpu2)(Converter.ToObject(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"))));
		}

		/// <summary>
		/// ЛПУ
		/// </summary>
		[SpecialName()]
		public void SetLpu(Lpu2 value)
		{
			// Writes into the same "Lpu" column value the getter reads, so the key in both methods
			// must stay the same.
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"), value);
		}

		/// <summary>
		/// initialize
		/// </summary>
		static Department()
		{
			// Column handles are resolved once, when the type is first used; each name here must
			// match the key used by the accessors.
			DepartmentIdColumn = ColumnKeyProvider.GetColumn("DepartmentID");
			CodeColumn = ColumnKeyProvider.GetColumn("Code");
			NameColumn = ColumnKeyProvider.GetColumn("Name");
			LpuColumn = ColumnKeyProvider.GetColumn("Lpu");
		}
	}
}
