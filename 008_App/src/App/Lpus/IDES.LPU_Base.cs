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
using ActCatalog;
using Acts;
using Operations;
using Core.Holders;
using Geo.Rajons;
using LpuGroups;
using Addressing.Regions;
using Requests;
using Attributes;

namespace App.Lpus
{
	/// <summary>
	/// Сущность ЛПУ
	/// </summary>
	[Serializable()]
	public partial class Lpu2 : PersistentObject
	{
		/// <summary>
		/// Создает экземпляр сущности ЛПУ
		/// </summary>
		public Lpu2() : 
				base("IDES.LPU")
		{
		}

		/// <summary>
		/// Создает экземпляр сущности ЛПУ
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected Lpu2(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр сущности ЛПУ
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Квартира (клонирующий контекст)</param>
		/// <param name="pkValue">Первичный ключ</param>
		protected Lpu2(EntityDefinition od, Partition apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		/// <param name="info">Данные, необходимые для инициализации экземпляра.</param>
		/// <param name="context">Режим сериализации.</param>
		protected Lpu2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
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
			return LpuQueryFactory.Create(od, apartment, by);
		}

		/// <summary>
		/// Создает пустую связанную коллекцию
		/// </summary>
		/// <returns>Новая связанная коллекция</returns>
		protected override QueryResult CreateIdentityQuery()
		{
			return LpuListFactory.Create(Core.Holders.Context.GetIdentity(this));
		}

		/// <summary>
		/// Возвращает список требуемых атрибутов данной модели.
		/// </summary>
		/// <param name="operation"></param>
		public override AttributeSet GetRequiredAttributes(AttributeRequest operation)
		{
			// Starts from the base set, so anything the base class requires still applies.
			AttributeSet @as = base.GetRequiredAttributes(operation);
			// Only save operations add the licence end date; every other operation gets the base
			// set unchanged.
			if ((operation is ISave))
			{
				// Makes the licence end date required whenever a facility is saved.
				@as.Add(LicenseDateEndColumn);
			}
			return @as;
		}

		/// <summary>
		/// Возвращает цвет строки
		/// </summary>
		/// <param name="name"></param>
		/// <param name="defaultColor"></param>
		/// <returns></returns>
		public override string GetCustomAttribute(string name, string defaultColor)
		{
			// A null or blank licence end date skips the check, and the row keeps the base style.
			if ((!Runtime.IsAttributeNullOrWhiteSpace(this.LicenseDateEnd())))
			{
				DateTime endDate = Runtime.AsDateTime(this.LicenseDateEnd());
				DateTime dateNow = Runtime.Now();
				// Now is cut to midnight so the cutoff does not move with the time of day; the end
				// date is compared as returned.
				dateNow = dateNow.Date;
				// The window is one calendar month, not 30 days, and it also catches licences that
				// have already ended. An end date exactly on the cutoff is red because the test is
				// <=. AddMonths keeps the day of month but clamps it to the last day, so from the
				// 31st a 30-day next month gives the 30th. Example: today is the 10th, so an end
				// date on the 10th of next month is red and the 11th keeps the base style.
				if ((endDate <= dateNow.AddMonths(1)))
				{
					// On this path the style is the literal "RED", and name and defaultColor are
					// not used.
					return "RED";
				}
			}
			return base.GetCustomAttribute(name, defaultColor);
		}

		/// <summary>
		/// Первичный ключ
		/// </summary>
		[SpecialName()]
		public IdValue LpuId()
		{
			return ((IdValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuID")));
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
		/// Краткое наименование
		/// </summary>
		[SpecialName()]
		public TextValue ShortName()
		{
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ShortName")));
		}

		/// <summary>
		/// Юридический адрес
		/// </summary>
		[SpecialName()]
		public TextValue Adress()
		{
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Adress")));
		}

		/// <summary>
		/// Дата начала лицензии
		/// </summary>
		[SpecialName()]
		public DateValue LicenseDateBegin()
		{
			return ((DateValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LicenseDateBegin")));
		}

		/// <summary>
		/// Дата окончания лицензии
		/// </summary>
		[SpecialName()]
		public DateValue LicenseDateEnd()
		{
			return ((DateValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LicenseDateEnd")));
		}

		/// <summary>
		/// Фамилия руководителя
		/// </summary>
		[SpecialName()]
		public TextValue ChiefName()
		{
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChiefName")));
		}

		/// <summary>
		/// Имя руководителя
		/// </summary>
		[SpecialName()]
		public TextValue ChiefLastName()
		{
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChiefLastName")));
		}

		/// <summary>
		/// Отчество руководителя
		/// </summary>
		[SpecialName()]
		public TextValue ChiefPatronymic()
		{
			// The stored key is spelled "ChiefPatronomyc", not like the method name. Lookups go by
			// the key, so it must match the key in the static constructor.
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChiefPatronomyc")));
		}

		/// <summary>
		/// Должность руководителя
		/// </summary>
		[SpecialName()]
		public TextValue ChiefPosition()
		{
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChiefPosition")));
		}

		/// <summary>
		/// Виды предоставляемой медицинской деятельности
		/// </summary>
		[SpecialName()]
		public CodeValue ServiceType()
		{
			return ((CodeValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ServiceType")));
		}

		/// <summary>
		/// Тип ЛПУ
		/// </summary>
		[SpecialName()]
		public CodeValue LpuType()
		{
			return ((CodeValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuType")));
		}

		/// <summary>
		/// Район
		/// </summary>
		[SpecialName()]
		public Rajon Rajon()
		{
			return ((Rajon)(Converter.ToObject(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Rajon"))));
		}

		/// <summary>
		/// Район
		/// </summary>
		[SpecialName()]
		public void SetRajon(Rajon value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Rajon"), value);
		}

		/// <summary>
		/// ЛПУ группа приведения
		/// </summary>
		[SpecialName()]
		public LpuGroup LpuGroup()
		{
			return ((LpuGroup)(Converter.ToObject(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuGroup"))));
		}

		/// <summary>
		/// ЛПУ группа приведения
		/// </summary>
		[SpecialName()]
		public void SetLpuGroup(LpuGroup value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuGroup"), value);
		}

		/// <summary>
		/// Регион
		/// </summary>
		[SpecialName()]
		public RegionEntity Region()
		{
			return ((RegionEntity)(Converter.ToObject(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Region"))));
		}

		/// <summary>
		/// Регион
		/// </summary>
		[SpecialName()]
		public void SetRegion(RegionEntity value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Region"), value);
		}

		/// <summary>
		/// Отделения ЛПУ
		/// </summary>
		[SpecialName()]
		public ChildCollection Departments()
		{
			// Child collections are read by column name and cast to ChildCollection; the cast
			// throws if the column holds another type.
			return ((ChildCollection)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Departments")));
		}

		/// <summary>
		/// Врачи
		/// </summary>
		[SpecialName()]
		public ChildCollection LpuDoctors()
		{
			return ((ChildCollection)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuDoctors")));
		}

		/// <summary>
		/// Цены
		/// </summary>
		[SpecialName()]
		public ChildCollection LpuPrices()
		{
			return ((ChildCollection)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuPrices")));
		}

		/// <summary>
		/// Контракты
		/// </summary>
		[SpecialName()]
		public ChildCollection LpuContracts()
		{
			return ((ChildCollection)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuContracts")));
		}

		/// <summary>
		/// Старые коды ЛПУ
		/// </summary>
		[SpecialName()]
		public ChildCollection OldLpuCodes()
		{
			return ((ChildCollection)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "OldLpuCodes")));
		}

		/// <summary>
		/// Медперсонал
		/// </summary>
		[SpecialName()]
		public ChildCollection LpuNurses()
		{
			return ((ChildCollection)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuNurses")));
		}

		/// <summary>
		/// Возвращает запись ЛПУ
		/// </summary>
		/// <param name="load">Признак загрузки</param>
		/// <param name="partition">Квартира (клонирующий контекст)</param>
		public static Lpu2 FindLpu(bool load = true, Partition partition = null)
		{
			// Without a partition the lookup goes through ObjectFactory; with one it goes through
			// ContextFactory, scoped to that partition.
			if ((partition == null))
			{
				return ((Lpu2)(ObjectFactory.Find("IDES.LPU", load)));
			}
			else
			{
				return ((Lpu2)(ContextFactory.Find(partition, "IDES.LPU", load)));
			}
		}

		/// <summary>
		/// Возвращает запись ЛПУ по первичному ключу
		/// </summary>
		/// <param name="key">Первичный ключ</param>
		/// <param name="partition">Квартира (клонирующий контекст)</param>
		public static Lpu2 FindLpuByKey(object key, Partition partition = null)
		{
			// Same split as FindLpu: no partition means a lookup by key through SessionFactory,
			// otherwise the key is looked up within the given partition.
			if ((partition == null))
			{
				return ((Lpu2)(SessionFactory.FindByKey("IDES.LPU", key)));
			}
			else
			{
				return ((Lpu2)(ContextSessionFactory.FindByKey(partition, "IDES.LPU", key)));
			}
		}

		/// <summary>
		/// initialize
		/// </summary>
		static Lpu2()
		{
			// Handles are resolved once per type. Every name must match the key used by the
			// accessors, including the "ChiefPatronomyc" spelling.
			LpuIdColumn = ColumnKeyProvider.GetColumn("LpuID");
			CodeColumn = ColumnKeyProvider.GetColumn("Code");
			NameColumn = ColumnKeyProvider.GetColumn("Name");
			ShortNameColumn = ColumnKeyProvider.GetColumn("ShortName");
			AdressColumn = ColumnKeyProvider.GetColumn("Adress");
			LicenseDateBeginColumn = ColumnKeyProvider.GetColumn("LicenseDateBegin");
			LicenseDateEndColumn = ColumnKeyProvider.GetColumn("LicenseDateEnd");
			ChiefNameColumn = ColumnKeyProvider.GetColumn("ChiefName");
			ChiefLastNameColumn = ColumnKeyProvider.GetColumn("ChiefLastName");
			ChiefPatronymicColumn = ColumnKeyProvider.GetColumn("ChiefPatronomyc");
			ChiefShortNameColumn = ColumnKeyProvider.GetColumn("ChiefShortName");
			ChiefPositionColumn = ColumnKeyProvider.GetColumn("ChiefPosition");
			ServiceTypeColumn = ColumnKeyProvider.GetColumn("ServiceType");
			LpuTypeColumn = ColumnKeyProvider.GetColumn("LpuType");
			RajonColumn = ColumnKeyProvider.GetColumn("Rajon");
			LpuGroupColumn = ColumnKeyProvider.GetColumn("LpuGroup");
			ActualLpuPriceColumn = ColumnKeyProvider.GetColumn("ActualLpuPrice");
			RegionColumn = ColumnKeyProvider.GetColumn("Region");
			DepartmentsColumn = ColumnKeyProvider.GetColumn("Departments");
			LpuDoctorsColumn = ColumnKeyProvider.GetColumn("LpuDoctors");
			LpuPricesColumn = ColumnKeyProvider.GetColumn("LpuPrices");
			LpuContractsColumn = ColumnKeyProvider.GetColumn("LpuContracts");
			OldLpuCodesColumn = ColumnKeyProvider.GetColumn("OldLpuCodes");
			LpuNursesColumn = ColumnKeyProvider.GetColumn("LpuNurses");
		}
	}
}
