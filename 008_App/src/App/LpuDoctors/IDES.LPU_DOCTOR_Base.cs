using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Persistence;
using Definitions;
using Sessions;
using Collections2;
using Identifiers;
using Quantities;
using Dates;
using Core.Holders;
using App.Lpus;

namespace App.LpuDoctors
{
	/// <summary>
	/// Сущность врача
	/// </summary>
	[Serializable()]
	public partial class LpuDoctor : PersistentObject
	{
		/// <summary>
		/// Создает экземпляр сущности Врач
		/// </summary>
		public LpuDoctor() : 
				base("IDES.LPU_DOCTOR")
		{
		}

		/// <summary>
		/// Создает экземпляр сущности Врач
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected LpuDoctor(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр сущности Врач
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Квартира (клонирующий контекст)</param>
		/// <param name="pkValue">Первичный ключ</param>
		protected LpuDoctor(EntityDefinition od, Partition apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		/// <param name="info">Данные, необходимые для инициализации экземпляра.</param>
		/// <param name="context">Режим сериализации.</param>
		protected LpuDoctor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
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
			// Delegates to the doctor query factory with the caller's definition, partition and
			// extra context.
			return LpuDoctorQueryFactory.Create(od, apartment, by);
		}

		/// <summary>
		/// Создает пустую связанную коллекцию
		/// </summary>
		/// <returns>Новая связанная коллекция</returns>
		protected override QueryResult CreateIdentityQuery()
		{
			// The default query is built from this instance's identity rather than from a
			// definition and partition.
			return LpuDoctorListFactory.Create(Core.Holders.Context.GetIdentity(this));
		}

		/// <summary>
		/// Первичный ключ
		/// </summary>
		[SpecialName()]
		public IdValue LpuDoctorId()
		{
			// The primary key is read from the "LpuDoctorID" column; its key must match the handle
			// set in the static constructor.
			return ((IdValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuDoctorID")));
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
		/// Фамилия
		/// </summary>
		[SpecialName()]
		public TextValue FirstName()
		{
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "FirstName")));
		}

		/// <summary>
		/// Имя
		/// </summary>
		[SpecialName()]
		public TextValue LastName()
		{
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LastName")));
		}

		/// <summary>
		/// Отчество
		/// </summary>
		[SpecialName()]
		public TextValue Patronymic()
		{
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Patronymic")));
		}

		/// <summary>
		/// Дата начала
		/// </summary>
		[SpecialName()]
		public DateValue DateBegin()
		{
			return ((DateValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateBegin")));
		}

		/// <summary>
		/// Дата окончания
		/// </summary>
		[SpecialName()]
		public DateValue DateEnd()
		{
			return ((DateValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateEnd")));
		}

		/// <summary>
		/// ЛПУ
		/// </summary>
		[SpecialName()]
		public Lpu2 Lpu()
		{
			// The Lpu column holds a link; Converter.ToObject resolves it to the facility, and the
			// cast throws if the linked object is not an Lpu2.
			return ((Lpu2)(Converter.ToObject(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"))));
		}

		/// <summary>
		/// ЛПУ
		/// </summary>
		[SpecialName()]
		public void SetLpu(Lpu2 value)
		{
			// Writes into the same "Lpu" column value the getter reads, so both methods must use
			// the same key.
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"), value);
		}

		/// <summary>
		/// initialize
		/// </summary>
		static LpuDoctor()
		{
			// Column handles are resolved once, on first use of the type; each name must match the
			// key used by the accessors above.
			LpuDoctorIdColumn = ColumnKeyProvider.GetColumn("LpuDoctorID");
			CodeColumn = ColumnKeyProvider.GetColumn("Code");
			FirstNameColumn = ColumnKeyProvider.GetColumn("FirstName");
			LastNameColumn = ColumnKeyProvider.GetColumn("LastName");
			PatronymicColumn = ColumnKeyProvider.GetColumn("Patronymic");
			DateBeginColumn = ColumnKeyProvider.GetColumn("DateBegin");
			DateEndColumn = ColumnKeyProvider.GetColumn("DateEnd");
			LpuColumn = ColumnKeyProvider.GetColumn("Lpu");
		}
	}
}
