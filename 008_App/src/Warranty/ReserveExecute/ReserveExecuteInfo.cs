namespace Warranty.ReserveExecute
{
	using System;
	using Core.Holders;
	using Persistence;
	using Definitions;
	using Sessions;
	using Collections2;
	using Dates;
	using Quantities;
	using ActCatalog;
	using Insurance5;
	using App.Insurance.Directions;
	
	/// <summary>
	/// Сущность для таблицы "Информация 
	/// о выполнении резерва".
	/// <para>Таблица синтетического кода: 
	/// 'IDES.RESERVE_EXECUTE_INFO'.</para>
	/// </summary>
	[Serializable()]
	public partial class ReserveExecuteInfo : PersistentObject
	{
		#region .ctors
	
		/// <summary>
		/// Создание нового экземпляра класса ReserveExecuteInfo.
		/// </summary>
		public ReserveExecuteInfo() : 
				base("IDES.RESERVE_EXECUTE_INFO")
		{
		}
		
		/// <summary>
		/// Создание нового экземпляра класса ReserveExecuteInfo.
		/// </summary>
		/// <param name ="definition">Описание сущности.</param>
		/// <param name ="apartment">Раздел, в котором хранится сущность.</param>
		/// <param name ="pkValue">Значение первичного ключа таблицы.</param>
		protected ReserveExecuteInfo(EntityDefinition definition, Partition apartment, object pkValue) : 
				base(definition, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Создание нового экземпляра класса ReserveExecuteInfo.
		/// </summary>
		/// <param name="DataName">Синтетическое название таблицы.
		/// </param>
		protected ReserveExecuteInfo(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Создание экземпляра класса для десериализации.
		/// </summary>
		protected ReserveExecuteInfo(System.Runtime.Serialization.SerializationInfo info, 
				System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		#endregion
		
		/// <summary>
		/// Создает запрос для загрузки сущности.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition apartment, object pkValue)
		{
			return ReserveInfoQueryFactory.Create(definition, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает запрос для набора сущностей.
		/// </summary>
		protected override QueryResult CreateIdentityQuery()
		{
			return ReserveInfoSetFactory.Create(Context.GetIdentity(this));
		}
		
		/// <summary>
		/// Свойство "ИД резерва", первичный ключ. 
		/// </summary>
		public Identifiers.IdValue ReserveExecuteInfoId
		{
			get
			{
				// The identifier is read only from the record; no setter exists, so it is assigned
				// only by storage.
				return ((Identifiers.IdValue)((object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ReserveExecuteInfoID")));
			}
		}
		
		/// <summary>
		/// Свойство "Дата". 
		/// </summary>
		public DateValue MakeDate
		{
			get
			{
				return ((DateValue)((object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MakeDate")));
			}
		}
		
		/// <summary>
		/// Свойство "Комментарий". 
		/// </summary>
		public TextValue Comment
		{
			get
			{
				return ((TextValue)((object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Comment")));
			}
		}
		
		/// <summary>
		/// Свойство "Тип выполнения". 
		/// </summary>
		public CodeValue ExecType
		{
			get
			{
				return ((CodeValue)((object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExecType")));
			}
		}
		
		/// <summary>
		/// Свойство "Ссылка на пользователя". 
		/// </summary>
		public UserRecord Users
		{
			get
			{
				// A stored reference is turned into an entity on each read, so the getter returns
				// a fresh view of the linked user record.
				return ((UserRecord)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"))));
			}
			set
			{
				ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
			}
		}
		
		/// <summary>
		/// Свойство "Ссылка на направление". 
		/// </summary>
		public Direction Direction
		{
			get
			{
				return ((Direction)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Direction"))));
			}
			set
			{
				ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Direction"), value);
			}
		}
		
		/// <summary>
		/// Создает новый экземпляр сущности.
		/// </summary>
		/// <param name="initialize">Признак, передаваемый фабрике при создании.</param>
		/// <param name="apartment">Раздел, в котором создается сущность.</param>
		public static ReserveExecuteInfo CreateWithParameters(bool initialize = true, 
				Partition apartment = null)
		{
			// With no partition, the object is created through the general factory; otherwise it
			// is created inside the given partition.
			if ((apartment == null))
			{
				// The initialize flag goes straight to the factory; whether defaults such as
				// MakeDate and ExecType get set depends on how the factory handles it.
				return ((ReserveExecuteInfo)(ObjectFactory.CreateNew("IDES.RESERVE_EXECUTE_INFO", initialize)));
			}
			return ((ReserveExecuteInfo)(ContextFactory.CreateNew(apartment, "IDES.RESERVE_EXECUTE_INFO", initialize)));
		}
		
		/// <summary>
		/// Создание экземпляра сущности по его первичному ключу.
		/// </summary>
		/// <param name="pkValue">Первичный ключ сущности.</param>
		/// <param name="apartment">Раздел, в котором создается сущность.</param>
		public static ReserveExecuteInfo Create(object pkValue, 
				Partition apartment = null)
		{
			// Loading follows the same rule as creation: a null partition uses the default
			// session, otherwise the object is loaded inside the given partition.
			if ((apartment == null))
			{
				return ((ReserveExecuteInfo)(SessionFactory.Load("IDES.RESERVE_EXECUTE_INFO", pkValue)));
			}
			return ((ReserveExecuteInfo)(ContextSessionFactory.Load(apartment, "IDES.RESERVE_EXECUTE_INFO", pkValue)));
		}
		
		/// <summary>
		/// Производит инициализацию полей сущности значениями по умолчанию.
		/// </summary>
		protected override void InitializeDefaults()
		{
			base.InitializeDefaults();
			// Each new record is stamped with the current time, date and time both, when its
			// defaults are set.
			DateValueWriter.Write(this.MakeDate, DateTime.Now);
			// The execution type gets its default value at creation, so a record saved without
			// setting it still holds a valid code.
			ExecTypeWriter.Write(this, ExecTypes.GetDefault());
		}
		
		/// <summary>
		/// Инициализация ключей столбцов сущности.
		/// </summary>
		static ReserveExecuteInfo()
		{
			// Keys are looked up by column name once per type, so renaming a column requires
			// changing both these strings and the names used in the property getters.
			ReserveExecuteInfoIdKey = ColumnKeyProvider.GetColumn("ReserveExecuteInfoID");
			MakeDateKey = ColumnKeyProvider.GetColumn("MakeDate");
			CommentKey = ColumnKeyProvider.GetColumn("Comment");
			ExecTypeKey = ColumnKeyProvider.GetColumn("ExecType");
			UsersKey = ColumnKeyProvider.GetColumn("Users");
			DirectionKey = ColumnKeyProvider.GetColumn("Direction");
		}
	}
}
