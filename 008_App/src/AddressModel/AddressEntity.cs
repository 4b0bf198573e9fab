namespace AddressModel
{
	using System;
	using System.Text;
	using System.Runtime.Serialization;
	using System.Linq;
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
	using Dates;
	using AddressKeys;
	using RenvifenCity;
	using Addressing.Streets;
	using Rules2;
	using Visits;
	using Core.Holders;

	/// <summary>
	/// Класс сущности "Адресные сведения об объектах, включенных в Регистр"
	/// Таблица в СУБД: IDES.ADDRESS
	/// </summary>
	[Serializable]
	public partial class AddressEntity : PersistentObject
	{
		#region Коды атрибутов сущности

		/// <summary>
		/// Код атрибута "Идентификатор"
		/// </summary>
		public static readonly AttributeCode AddressIdColumn = ColumnKeyProvider.GetColumn("AddressID");
		
		/// <summary>
		/// Код атрибута "дом"
		/// </summary>
		public static readonly AttributeCode HouseColumn = ColumnKeyProvider.GetColumn("House");
		
		/// <summary>
		/// Код атрибута "блок секции"
		/// </summary>
		public static readonly AttributeCode BlockColumn = ColumnKeyProvider.GetColumn("Block");
		
		/// <summary>
		/// Код атрибута "квартира"
		/// </summary>
		public static readonly AttributeCode FlatColumn = ColumnKeyProvider.GetColumn("Flat");
		
		/// <summary>
		/// Код атрибута "литер дома"
		/// </summary>
		public static readonly AttributeCode HouseLetColumn = ColumnKeyProvider.GetColumn("HouseLet");
		
		/// <summary>
		/// Код атрибута "литер квартиры"
		/// </summary>
		public static readonly AttributeCode FlatLetColumn = ColumnKeyProvider.GetColumn("FlatLet");
		
		/// <summary>
		/// Код атрибута "Текстовая строка с названием населенного пункта"
		/// </summary>
		public static readonly AttributeCode CityTextColumn = ColumnKeyProvider.GetColumn("CityText");
		
		/// <summary>
		/// Код атрибута "Текстовая строка с названием элемента улично-дорожной сети"
		/// </summary>
		public static readonly AttributeCode StreetTextColumn = ColumnKeyProvider.GetColumn("StreetText");
		
		/// <summary>
		/// Код атрибута "Дата регистрации"
		/// </summary>
		public static readonly AttributeCode DateRegistrationColumn = ColumnKeyProvider.GetColumn("DateRegistration");
		
		/// <summary>
		/// Код атрибута "Текстовая строка с адресом в пределах одного или более объектов ФИАС"
		/// </summary>
		public static readonly AttributeCode NaspTextColumn = ColumnKeyProvider.GetColumn("NaspText");
		
		/// <summary>
		/// Код атрибута "Индекс"
		/// </summary>
		public static readonly AttributeCode ZipCodeColumn = ColumnKeyProvider.GetColumn("ZIPCode");
		
		/// <summary>
		/// Код атрибута "значение объекта в соответствии с КЛАДР"
		/// </summary>
		public static readonly AttributeCode AddrObjectIdColumn = ColumnKeyProvider.GetColumn("AddrObjectID");
		
		/// <summary>
		/// Код атрибута "Город"
		/// </summary>
		public static readonly AttributeCode CityColumn = ColumnKeyProvider.GetColumn("City");
		
		/// <summary>
		/// Код атрибута "Улица"
		/// </summary>
		public static readonly AttributeCode StreetColumn = ColumnKeyProvider.GetColumn("Street");
		
		/// <summary>
		/// Код атрибута "Адрес- строка с указанием адреса"
		/// </summary>
		public static readonly AttributeCode AddressColumn = ColumnKeyProvider.GetColumn("Address");
		
		/// <summary>
		/// Код атрибута "Код по ОКАТО"
		/// </summary>
		public static readonly AttributeCode OcatoColumn = ColumnKeyProvider.GetColumn("OCATO");
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// Конструктор класса
		/// </summary>
		public AddressEntity() : 
				base("IDES.ADDRESS")
		{
			
		}
		
		/// <summary>
		/// Конструктор класса
		/// </summary>
		/// <param name="DataName">Имя данных сущности</param>
		protected AddressEntity(string DataName)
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
		protected AddressEntity(EntityDefinition od, Partition apartment, Object pkValue)
			: 
				base(od, apartment, pkValue)
		{

		}
		
		/// <summary> 
		///Конструктор, восстанавливающий сериализованный объект
		/// </summary>
		protected AddressEntity(SerializationInfo info, StreamingContext context) :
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
			// Loading uses the address-specific query builder, and identity lookups use its
			// identity counterpart.
			return AddressQueryBuilder.Build(f, @as, by);
		}			
		protected override QueryResult CreateIdentityQuery()
		{
			// The identity query is built from this entity's identity in its context.
			return AddressIdentityQueryBuilder.Build(Context.GetIdentity(this));
		}
		/// <summary>
		/// Атрибут (для чтения) "Идентификатор"
		/// </summary>
		public Identifiers.IdValue GetAddressIdProperty()
		{
			// The getters read the current record by column name. Each string literal must match
			// the column code declared above for that attribute.
			return (IdValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AddressID");
		}

		/// <summary>
		/// Атрибут (для чтения) "дом"
		/// </summary>
		public Quantities.TextValue GetHouseProperty() 
		{ 
			return (TextValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "House");
		}

		/// <summary>
		/// Атрибут (для чтения) "блок секции"
		/// </summary>
		public Quantities.TextValue GetBlockProperty() 
		{ 
			return (TextValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Block");
		}

		/// <summary>
		/// Атрибут (для чтения) "квартира"
		/// </summary>
		public Quantities.TextValue GetFlatProperty() 
		{ 
			return (TextValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Flat");
		}

		/// <summary>
		/// Атрибут (для чтения) "литер дома"
		/// </summary>
		public Quantities.TextValue GetHouseLetProperty() 
		{ 
			return (TextValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HouseLet");
		}

		/// <summary>
		/// Атрибут (для чтения) "литер квартиры"
		/// </summary>
		public Quantities.TextValue GetFlatLetProperty() 
		{ 
			return (TextValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "FlatLet");
		}

		/// <summary>
		/// Атрибут (для чтения) "Текстовая строка с названием населенного пункта"
		/// </summary>
		public Quantities.TextValue GetCityTextProperty() 
		{ 
			return (TextValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CityText");
		}

		/// <summary>
		/// Атрибут (для чтения) "Текстовая строка с названием элемента улично-дорожной сети"
		/// </summary>
		public Quantities.TextValue GetStreetTextProperty() 
		{ 
			return (TextValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "StreetText");
		}

		/// <summary>
		/// Атрибут (для чтения) "Дата регистрации"
		/// </summary>
		public Dates.DateValue GetDateRegistrationProperty() 
		{ 
			return (DateValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateRegistration");
		}

		/// <summary>
		/// Атрибут (для чтения) "Текстовая строка с адресом в пределах одного или более объектов ФИАС"
		/// </summary>
		public Quantities.TextValue GetNaspTextProperty() 
		{ 
			return (TextValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "NaspText");
		}

		/// <summary>
		/// Атрибут (для чтения) "Индекс"
		/// </summary>
		public Quantities.TextValue GetZipCodeProperty() 
		{ 
			return (TextValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ZIPCode");
		}

		/// <summary>
		/// Атрибут (для чтения) "значение объекта в соответствии с КЛАДР"
		/// </summary>
		public AddressCodes.AddrObjectIdValue GetAddrObjectIdProperty() 
		{ 
			return (AddrObjectIdValue) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AddrObjectID");
		}

		/// <summary>
		/// Атрибут "Город"
		/// </summary>
		public IdesCity.City GetCity()
		{
			// The stored City value is converted to an entity on each call. The cast fails if the
			// conversion yields a different entity type.
			return (City)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "City"));
		}
		/// <summary>
		/// Атрибут "Город"
		/// </summary>
		public void SetCity(IdesCity.City value)
		{
			// The value is written into the City column value of the current record, not stored on
			// the entity itself.
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "City"), value);
		}

		/// <summary>
		/// Атрибут "Улица"
		/// </summary>
		public Addressing.Streets.StreetEntity GetStreet()
		{
			// The stored Street value is converted to a StreetEntity the same way as City, with
			// the same cast rule.
			return (StreetEntity)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Street"));
		}
		/// <summary>
		/// Атрибут "Улица"
		/// </summary>
		public void SetStreet(Addressing.Streets.StreetEntity value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Street"), value);
		}


		/// <summary>
		/// Получить запись
		/// </summary>
		/// <param name="f">Флаг получения данных об отсутствии записи: true - получать, false - нет (по умолчанию считается true)</param>
		/// <param name="as">Управляющий данными объект</param>
		/// <returns></returns>
		public static AddressEntity LoadAddress(Boolean f = true, Partition @as = null)
		{
			// Without a partition, the record is created outside any data context. With a
			// partition, it is created inside that partition's context. The flag f is passed
			// through unchanged in both cases.
			if (@as == null)
				return (AddressEntity)ObjectFactory.Create("IDES.ADDRESS", f);
			else
				return (AddressEntity)ContextFactory.Create(@as, "IDES.ADDRESS", f);
		}
		
		/// <summary>
		/// Получить запись
		/// </summary>
		/// <param name="f">Первичный ключ записи</param>
		/// <param name="as">Управляющий данными объект</param>
		/// <returns></returns>
		public static AddressEntity LoadAddressByKey(Object f, Partition @as = null)
		{
			// The same split applies to loading by key: a null partition loads through the session
			// factory, and any other value loads within that partition's context.
			if (@as == null)
				return (AddressEntity)SessionFactory.Load("IDES.ADDRESS", f);
			else
				return (AddressEntity)ContextSessionFactory.Load(@as, "IDES.ADDRESS", f);
		}
		
		/// <summary>
		/// Заполнить значение поля: строка адреса или код по ОКАТО
		/// </summary>
		/// <param name="field">Описание заполняемого поля</param>
		/// <param name="args">Параметры контекста</param>
		protected override void ComputeFieldValue(FieldDescriptor field, ContextArgs args)
		{
			// Fills the computed "Address" and "OCATO" fields from the linked city and street. Any
			// other field goes to the default population at the end. The field is chosen by
			// comparing its name text with these two literals, so renaming either column breaks
			// the match and the field falls through to the default.
			if (string.Equals(Reader.GetText(Names.GetName(field)), "Address"))
			{
				// The line is built from left to right: the city part, then the street part, then
				// house, block and flat. Each city or street part ends with ", ", so if no house,
				// block or flat follows, the result ends with that separator.
				StringBuilder result = new StringBuilder();
				// A linked city record takes priority over the free-text CityText. CityText is
				// used only when there is no city link.
				if (CityReader.GetCity(this) != null)
				{
					// Without a type name, the city is written by name alone, with no "type."
					// prefix and no district.
					if (!EmptyChecks.IsEmpty(CityFields.GetTypeName(CityReader.GetCity(this))))
					{
						// The district is prepended only when the city type matches "г" and the
						// city has a district. For example, district "N", type "г" and name "X"
						// give "N р-н, г.X, ".
						if (string.Equals(TextConverter.ToText(CityFields.GetTypeName(CityReader.GetCity(this))), "г") && DistrictReader.GetDistrict(CityReader.GetCity(this)) != null)
						{
							result.Append(TextConverter.ToText(DistrictFields.GetName(DistrictReader.GetDistrict(CityReader.GetCity(this))))).Append(" р-н").Append(", ");
						}
						result.Append(TextConverter.ToText(CityFields.GetTypeName(CityReader.GetCity(this)))).Append(".");
					}
					// The city name is appended even when the type name is empty. In that case the
					// result is just "X, ".
					result.Append(TextConverter.ToText(CityFields.GetName(CityReader.GetCity(this)))).Append(", ");
				}
				else if (!EmptyChecks.IsEmpty(AddressFields.GetCityText(this)))
				{
					result.Append(TextConverter.ToText(AddressFields.GetCityText(this))).Append(", ");
				}
				// A linked street is used only when its name is non-empty. Otherwise StreetText is
				// used, which covers a street link that has a blank name.
				if (StreetReader.GetStreet(this) != null && !EmptyChecks.IsEmpty(StreetFields.GetName(StreetReader.GetStreet(this))))
				{
					// The settlement that owns the street comes before the street name. It is
					// skipped when it is missing or has no name.
					if (SettlementReader.GetSettlement(StreetReader.GetStreet(this)) != null && !EmptyChecks.IsEmpty(SettlementFields.GetName(SettlementReader.GetSettlement(StreetReader.GetStreet(this)))))
					{
						if (!EmptyChecks.IsEmpty(SettlementFields.GetTypeName(SettlementReader.GetSettlement(StreetReader.GetStreet(this)))))
						{
							result.Append(TextConverter.ToText(SettlementFields.GetTypeName(SettlementReader.GetSettlement(StreetReader.GetStreet(this))))).Append(".");
						}
						result.Append(TextConverter.ToText(SettlementFields.GetName(SettlementReader.GetSettlement(StreetReader.GetStreet(this))))).Append(", ");
					}
					// The street type uses a blank check here rather than an empty check, so a
					// type made only of whitespace adds no "type." prefix.
					if (!string.IsNullOrWhiteSpace(TextConverter.ToText(StreetFields.GetTypeName(StreetReader.GetStreet(this)))))
					{
						result.Append(TextConverter.ToText(StreetFields.GetTypeName(StreetReader.GetStreet(this)))).Append(".");
					}
					// For example, a type "ул" and a name "Z" give "ул.Z, ".
					result.Append(TextConverter.ToText(StreetFields.GetName(StreetReader.GetStreet(this)))).Append(", ");
				}
				else if (!EmptyChecks.IsEmpty(AddressFields.GetStreetText(this)))
				{
					result.Append(TextConverter.ToText(AddressFields.GetStreetText(this))).Append(", ");
				}
				if (!EmptyChecks.IsEmpty(AddressFields.GetHouse(this)))
				{
					// The house is written as "д." followed by the number, with the house letter
					// appended directly after it. For example, "12" and "А" give "д.12А".
					result.Append("д.").Append(TextConverter.ToText(AddressFields.GetHouse(this)));
					// The house letter is read only when a house number is present. A letter
					// stored without a number never appears in the line.
					if (!EmptyChecks.IsEmpty(AddressFields.GetHouseLet(this)))
					{
						result.Append(TextConverter.ToText(AddressFields.GetHouseLet(this)));
						// The ", " after the house is written only inside the house-letter branch,
						// and only when a block or flat follows.
						if (!EmptyChecks.IsEmpty(AddressFields.GetBlock(this)) || !EmptyChecks.IsEmpty(AddressFields.GetFlat(this)))
						{
							result.Append(", ");
						}
					}
				}
				if (!EmptyChecks.IsEmpty(AddressFields.GetBlock(this)))
				{
					// The block is written as "корп." followed by the value. A ", " is added only
					// when a flat follows.
					result.Append("корп.").Append(TextConverter.ToText(AddressFields.GetBlock(this)));
					if (!EmptyChecks.IsEmpty(AddressFields.GetFlat(this)))
					{
						result.Append(", ");
					}
				}
				if (!EmptyChecks.IsEmpty(AddressFields.GetFlat(this)))
				{
					// The flat prefix carries a leading space. For example, flat "7" gives "
					// кв.7".
					result.Append(" кв.").Append(TextConverter.ToText(AddressFields.GetFlat(this)));
					if (!EmptyChecks.IsEmpty(AddressFields.GetFlatLet(this)))
					{
						// The flat letter is joined to the flat with a hyphen, for example "7" and
						// "Б" give " кв.7-Б". It is read only when a flat is present.
						result.Append("-");
						result.Append(TextConverter.ToText(AddressFields.GetFlatLet(this)));
					}
				}
				// The whole line is written once. When every part is empty, the field gets the
				// empty text from the builder.
				ValueWriter.Write(field, result.ToString());
			}
			else if (string.Equals(Reader.GetText(Names.GetName(field)), "OCATO"))
			{
				// For OCATO, the street code wins over the city code, because a street gives the
				// more exact location. The city code is used only when there is no street or the
				// street code is empty.
				if (StreetReader.GetStreet(this) != null && !EmptyChecks.IsEmpty(StreetFields.GetOcato(StreetReader.GetStreet(this))))
				{
					ValueWriter.Write(field, TextConverter.ToText(StreetFields.GetOcato(StreetReader.GetStreet(this))));
				}
				else if (CityReader.GetCity(this) != null && !EmptyChecks.IsEmpty(CityFields.GetOcato(CityReader.GetCity(this))))
				{
					ValueWriter.Write(field, TextConverter.ToText(CityFields.GetOcato(CityReader.GetCity(this))));
				}
				else
				{
					// With neither code available, the field is marked empty rather than given a
					// value.
					EmptyMarker.Mark(field, true);
				}
			}
			else
			{
				// Fields other than Address and OCATO are left to the standard population.
				Fallback.PopulateDefault(this, field, args);
			}
		}
		
		#endregion
	}
}
