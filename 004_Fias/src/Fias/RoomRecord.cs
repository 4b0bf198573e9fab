#pragma warning disable 1591
using Session = Sessions.Partition;

namespace Fias
{
	namespace Rooms
	{
		
		/// <summary>
		/// Объект "FIAS.ROOM"
		/// </summary>
		[System.Serializable()]
		public partial class RoomRecord : Persistence.EntityBase
		{
			
			/// <summary>
			/// The public constructor binds the record to the "FIAS.ROOM" data name that GetRoom
			/// and GetRoomByKey also query.
			/// </summary>
			public RoomRecord() : 
					base("FIAS.ROOM")
			{
			}
			
			/// <summary>
			/// Lets a derived type bind to a different data name while keeping all column
			/// accessors.
			/// </summary>
			protected RoomRecord(string DataName) : 
					base(DataName)
			{
			}
			
			/// <summary>
			/// Used to build a record for a given definition, session and primary-key value.
			/// </summary>
			protected RoomRecord(ObjectDefinition od, Session apartment, object pkValue) : 
					base(od, apartment, pkValue)
			{
			}
			
			/// <summary>
			/// Required for [Serializable] types that carry custom serialization state in the base
			/// class.
			/// </summary>
			protected RoomRecord(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
					base(info, context)
			{
			}
			
			/// <summary>
			/// The filter that picks out this record by key is built outside the class from the
			/// definition, session and key value.
			/// </summary>
			protected override QueryResult CreateQuery(ObjectDefinition od, Session apartment, object by)
			{
				return ServiceLocator.fn.b01b02ee8a6043d69056fe5780270672(od, apartment, by);
			}
			
			protected override QueryResult CreateIdentityQuery()
			{
				// The parent filter is built from a value computed for this instance by the
				// deferred task queue.
				return ServiceLocator.fo.b01b02ee8a6043d69056fe5780270672(this.Key);
			}
			
			/// <summary>
			/// Идентификатор версии комнаты (помещения).
			/// </summary>
			public __n4aa44b49bf7ee88dfecb8e37.GuidValue RoomId()
			{
				// Every accessor reads its column through ColumnResolver for this instance and
				// DeferredLoader, then casts; a cast to the wrong value type fails at run time, so
				// the return type must match the column's stored type.
				return ((__n4aa44b49bf7ee88dfecb8e37.GuidValue)(this.Record.GetValue("RoomID")));
			}
			
			/// <summary>
			/// Глобальный уникальный идентификатор комнаты , который сохраняется для всех ее версий (2016-12-02).
			/// </summary>
			public __n4aa44b49bf7ee88dfecb8e37.GuidValue RoomGuid()
			{
				return ((__n4aa44b49bf7ee88dfecb8e37.GuidValue)(this.Record.GetValue("RoomGUID")));
			}
			
			/// <summary>
			/// Код региона.
			/// </summary>
			public __n6635a5f16e5f1860186ba393.TextValue RegionCode()
			{
				return ((__n6635a5f16e5f1860186ba393.TextValue)(this.Record.GetValue("REGIONCODE")));
			}
			
			/// <summary>
			/// Номер квартиры.
			/// </summary>
			public __n6635a5f16e5f1860186ba393.TextValue FlatNumber()
			{
				return ((__n6635a5f16e5f1860186ba393.TextValue)(this.Record.GetValue("FLATNUMBER")));
			}
			
			/// <summary>
			/// Тип квартиры.
			/// </summary>
			public __n7ba29619150a1f8d4c2a7b7a.StatusValue FlatType()
			{
				// FLATTYPE is read as a status value, unlike ROOMTYPE, which is read as text.
				return ((__n7ba29619150a1f8d4c2a7b7a.StatusValue)(this.Record.GetValue("FLATTYPE")));
			}
			
			/// <summary>
			/// Номер комнаты.
			/// </summary>
			public __n6635a5f16e5f1860186ba393.TextValue RoomNumber()
			{
				return ((__n6635a5f16e5f1860186ba393.TextValue)(this.Record.GetValue("ROOMNUMBER")));
			}
			
			/// <summary>
			/// Тип комнаты.
			/// </summary>
			public __n6635a5f16e5f1860186ba393.TextValue RoomType()
			{
				return ((__n6635a5f16e5f1860186ba393.TextValue)(this.Record.GetValue("ROOMTYPE")));
			}
			
			/// <summary>
			/// Почтовый индекс.
			/// </summary>
			public __n6635a5f16e5f1860186ba393.TextValue PostalCode()
			{
				return ((__n6635a5f16e5f1860186ba393.TextValue)(this.Record.GetValue("POSTALCODE")));
			}
			
			/// <summary>
			/// Дата внесения (обновления) записи.
			/// </summary>
			public __n69ee75e1b2054b4093de1d40.DateValue UpdateDate()
			{
				return ((__n69ee75e1b2054b4093de1d40.DateValue)(this.Record.GetValue("UPDATEDATE")));
			}
			
			/// <summary>
			/// Идентификатор записи связанной с позицией до изменения (2016-12-02).
			/// </summary>
			public __n4aa44b49bf7ee88dfecb8e37.GuidValue PreviousId()
			{
				return ((__n4aa44b49bf7ee88dfecb8e37.GuidValue)(this.Record.GetValue("PREVID")));
			}
			
			/// <summary>
			/// Идентификатор записи связанной с позицией после изменения (2016-12-02).
			/// </summary>
			public __n4aa44b49bf7ee88dfecb8e37.GuidValue NextId()
			{
				return ((__n4aa44b49bf7ee88dfecb8e37.GuidValue)(this.Record.GetValue("NEXTID")));
			}
			
			/// <summary>
			/// Начало действия записи.
			/// </summary>
			public __n69ee75e1b2054b4093de1d40.DateValue StartDate()
			{
				return ((__n69ee75e1b2054b4093de1d40.DateValue)(this.Record.GetValue("StartDate")));
			}
			
			/// <summary>
			/// Окончание действия записи.
			/// </summary>
			public __n69ee75e1b2054b4093de1d40.DateValue EndDate()
			{
				return ((__n69ee75e1b2054b4093de1d40.DateValue)(this.Record.GetValue("EndDate")));
			}
			
			/// <summary>
			/// Кадастровый номер.
			/// </summary>
			public __n6635a5f16e5f1860186ba393.TextValue CadastralNumber()
			{
				// The property is read from the "CadNum" column; the method name and the column
				// name do not match, so a rename must keep the string.
				return ((__n6635a5f16e5f1860186ba393.TextValue)(this.Record.GetValue("CadNum")));
			}
			
			/// <summary>
			/// Признак действующего адресного объекта.
			/// </summary>
			public FlagValue IsDeleted()
			{
				// The column name is "IsDelete", not "IsDeleted"; the string must stay as the
				// column is named even though the method name differs.
				return ((FlagValue)(this.Record.GetValue("IsDelete")));
			}
			
			/// <summary>
			/// Статус действия, состояния.
			/// </summary>
			public f3cd1de5bfac4c37a14c54be0b43488a.CodeValue LiveStatus()
			{
				return ((f3cd1de5bfac4c37a14c54be0b43488a.CodeValue)(this.Record.GetValue("LiveStatus")));
			}
			
			/// <summary>
			/// Жилой дом, в котором находится комната
			/// </summary>
			public App.Fias.Houses.HouseEntity HouseGuid()
			{
				// The stored value under "HouseGUID" is passed through ArchiveHelper.acg and cast,
				// so the result is a house entity rather than the raw identifier the column name
				// suggests.
				return ((App.Fias.Houses.HouseEntity)(ServiceLocator.ArchiveHelper.acg(this.Record.GetValue("HouseGUID"))));
			}
			
			/// <summary>
			/// Жилой дом, в котором находится комната
			/// </summary>
			public void SetHouseGuid(App.Fias.Houses.HouseEntity value)
			{
				// Writes through the same "HouseGUID" column handle that HouseGuid reads, so a
				// value set here is what the getter returns for this record.
				this.Record.GetValue("HouseGUID").Value = value;
			}
			
			/// <summary>
			/// Нормативный документ, утвердивший запись
			/// </summary>
			public FiasNormDocs.NormDoc NormDoc()
			{
				// Read via the "Normdoc" column, whose casing differs from the other column names;
				// the string must match the one used in SetNormDoc and in the static constructor.
				return ((FiasNormDocs.NormDoc)(ServiceLocator.ArchiveHelper.acg(this.Record.GetValue("Normdoc"))));
			}
			
			/// <summary>
			/// Нормативный документ, утвердивший запись
			/// </summary>
			public void SetNormDoc(FiasNormDocs.NormDoc value)
			{
				this.Record.GetValue("Normdoc").Value = value;
			}
			
			/// <summary>
			/// Получить отдельный объект
			/// </summary>
			/// <param name="f">Поля для выборки</param>
			/// <param name="apartment">Разделение</param>
			public static Fias.Rooms.RoomRecord GetRoom(bool f = true, Session apartment = null)
			{
				if ((apartment == null))
				{
					return ((Fias.Rooms.RoomRecord)(ServiceLocator.EntityFinder.abv("FIAS.ROOM", f)));
				}
				else
				{
					return ((Fias.Rooms.RoomRecord)(ServiceLocator.KeyedQueryFactory.abx(apartment, "FIAS.ROOM", f)));
				}
			}
			
			/// <summary>
			/// Получить отдельный объект
			/// </summary>
			/// <param name="f">Значение PK</param>
			/// <param name="apartment">Разделение</param>
			public static Fias.Rooms.RoomRecord GetRoomByKey(object f, Session apartment = null)
			{
				if ((apartment == null))
				{
					return ((Fias.Rooms.RoomRecord)(ServiceLocator.EntityLocator.abz("FIAS.ROOM", f)));
				}
				else
				{
					return ((Fias.Rooms.RoomRecord)(ServiceLocator.KeyedRecordLookup.acb(apartment, "FIAS.ROOM", f)));
				}
			}
			
			/// <summary>
			/// Resolves each column name once per type, before any instance or static member is
			/// used. The strings must match the names the instance accessors pass, including case:
			/// "RoomID" and "RoomGUID" differ from "REGIONCODE" only in the casing the column uses.
			/// </summary>
			static RoomRecord()
			{
				wz = "RoomID";
				fdc14512cc6f47728dccfeea5a2c060a = "RoomGUID";
				c03b43586a0640149cc939e0c73e9821 = "REGIONCODE";
				b2940a314e7940cd80ff0c1f97cbae31 = "FLATNUMBER";
				xa = "FLATTYPE";
				adc8061840be411eb1d0ae2d3d261af6 = "ROOMNUMBER";
				ec3317afecaa4680b942dfc513e44505 = "ROOMTYPE";
				xb = "POSTALCODE";
				xc = "UPDATEDATE";
				xd = "PREVID";
				xe = "NEXTID";
				ae93672454bf4f64b6b7c74f6c8d81d4 = "StartDate";
				xf = "EndDate";
				xg = "CadNum";
				d8f77f89641d4d27a06d98dd762f1610 = "IsDelete";
				xh = "LiveStatus";
				ee5dd0e49ded4899838427aed7b0759e = "HouseGUID";
				xi = "Normdoc";
			}
		}
	}
}
#pragma warning restore 1591
