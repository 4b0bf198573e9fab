/*
 * Maps one persistent record that carries a file name, an error text, three counters, a closed
 * flag and links to a user, a remote user, a contractor, an accounting subject and a policy
 * collection. The static constructor looks up each column key once by its column name. Scalar
 * properties return typed value objects through GetPrimitiveValue, and callers change those values
 * through the objects' Value members, as InitializeDefaults does. Reference properties read
 * through GetObjectValue and, except InsurerPolicys, write through SetObjectValue. A new record
 * starts with zero counters and an open state.
 */
#region Using Directives

using System;
using Acts;
using App.ContractSubjects;
using App.Security;
using Collections2;
using Contractors2;
using Core.Holders;
using Definitions;
using Insurance5;
using Persistence;
using Sessions;

#endregion

namespace Insurance3
{
	#region XmlDoc
	/// <summary>
	/// Основная сущность страхователя по договора ОГПО. Цель - определить актуальность и произошедшие изменения в сведениях о страхователе
	/// 
	/// </summary>
	#endregion
	[Serializable]
	public partial class InsuredPolicyTran: PersistentObject
	{
		#region Constructors

		/// <summary>
		/// Runs once, before the type is first used, and resolves every column key by the same name
		/// strings that the property accessors pass to the base getters.
		/// </summary>
		static InsuredPolicyTran()
		{
			InsuredPolicyTranIDColumn = ColumnKeyProvider.GetColumn("InsuredPolicyTranID");
			MakeDateColumn = ColumnKeyProvider.GetColumn("MakeDate");
			ErrorContentColumn = ColumnKeyProvider.GetColumn("ErrorContent");
			FileNameColumn = ColumnKeyProvider.GetColumn("FileName");
			RecordsCountColumn = ColumnKeyProvider.GetColumn("RecordsCount");
			NewCountColumn = ColumnKeyProvider.GetColumn("NewCount");
			UpdatedCountColumn = ColumnKeyProvider.GetColumn("UpdatedCount");
			ClosedColumn = ColumnKeyProvider.GetColumn("Closed");
			IsRloaderLoadColumn = ColumnKeyProvider.GetColumn("IsRloaderLoad");
			UsersColumn = ColumnKeyProvider.GetColumn("Users");
			RemoteUserColumn = ColumnKeyProvider.GetColumn("RemoteUser");
			ContractorColumn = ColumnKeyProvider.GetColumn("Contractor");
			ContractSubjectUnitColumn = ColumnKeyProvider.GetColumn("ContractSubjectUnit");
			InsurerPolicysColumn = ColumnKeyProvider.GetColumn("InsurerPolicys");
		}

		/// <summary>
		/// Binds a new instance to the "IDES.INSURED_POLICY_TRAN" data name; the protected string
		/// overload below lets a derived type bind to another name.
		/// </summary>
		public InsuredPolicyTran()
			: base("IDES.INSURED_POLICY_TRAN")
		{
		}

		protected InsuredPolicyTran(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Builds an instance for a known entity definition, partition and primary key value,
		/// handing all three to the base class.
		/// </summary>
		protected InsuredPolicyTran(EntityDefinition od, Partition apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that goes with the Serializable attribute; the base
		/// constructor restores all state from info.
		/// </summary>
		protected InsuredPolicyTran(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context
		) : base(info, context)
		{
		}
		#endregion

		#region Loading

		/// <summary>
		/// Adds nothing to the base query, so keyed loading behaves exactly as in PersistentObject.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
		{
			return base.CreateQuery(definition, partition, key);
		}

		protected override QueryResult CreateIdentityQuery()
		{
			// Builds the identity lookup in two steps: GetIdentity supplies the identity and
			// LoadByIdentity turns it into the query result.
			return LoadByIdentity(GetIdentity());
		}

		#endregion

		#region Properties

		#region InsuredPolicyTranID
		#region XmlDoc
		/// <summary>
		/// Идентификатор
		/// 
		/// </summary>
		#endregion
		public Identifiers.IdValue InsuredPolicyTranID
		{
			get
			{
				// The cast throws InvalidCastException if the stored value is not an
				// Identifiers.IdValue; there is no setter, so callers cannot replace the
				// identifier object.
				return (Identifiers.IdValue)GetPrimitiveValue("InsuredPolicyTranID");
			}
		}
		#endregion

		#region MakeDate
		#region XmlDoc
		/// <summary>
		/// Дата создания записи
		/// 
		/// </summary>
		#endregion
		public Dates.DateValue MakeDate
		{
			get
			{
				return (Dates.DateValue)GetPrimitiveValue("MakeDate");
			}
		}
		#endregion

		#region ErrorContent
		#region XmlDoc
		/// <summary>
		/// Содержание ошибки
		/// </summary>
		#endregion
		public Quantities.TextValue ErrorContent
		{
			get
			{
				return (Quantities.TextValue)GetPrimitiveValue("ErrorContent");
			}
		}
		#endregion

		#region FileName
		#region XmlDoc
		/// <summary>
		/// Имя файла реестра
		/// </summary>
		#endregion
		public Quantities.TextValue FileName
		{
			get
			{
				return (Quantities.TextValue)GetPrimitiveValue("FileName");
			}
		}
		#endregion

		#region RecordsCount
		#region XmlDoc
		/// <summary>
		/// Количество записей в файле
		/// </summary>
		#endregion
		public Identifiers2.IdValue RecordsCount
		{
			get
			{
				// The three counters use the Identifiers2.IdValue type rather than a numeric
				// quantity type, so code that reads them must cast to that type.
				return (Identifiers2.IdValue)GetPrimitiveValue("RecordsCount");
			}
		}
		#endregion

		#region NewCount
		#region XmlDoc
		/// <summary>
		/// Количество новых записей
		/// </summary>
		#endregion
		public Identifiers2.IdValue NewCount
		{
			get
			{
				return (Identifiers2.IdValue)GetPrimitiveValue("NewCount");
			}
		}
		#endregion

		#region UpdatedCount
		#region XmlDoc
		/// <summary>
		/// Количество измененных записей
		/// </summary>
		#endregion
		public Identifiers2.IdValue UpdatedCount
		{
			get
			{
				return (Identifiers2.IdValue)GetPrimitiveValue("UpdatedCount");
			}
		}
		#endregion

		#region Closed
		#region XmlDoc
		/// <summary>
		/// Признак закрытия реестра
		/// </summary>
		#endregion
		public Flags.BoolValue Closed
		{
			get
			{
				return (Flags.BoolValue)GetPrimitiveValue("Closed");
			}
		}
		#endregion

		#region IsRloaderLoad
		#region XmlDoc
		/// <summary>
		/// Факт загрузки реестра из ТФОМС
		/// </summary>
		#endregion
		public ActCatalog.CodeValue IsRloaderLoad
		{
			get
			{
				return (ActCatalog.CodeValue)GetPrimitiveValue("IsRloaderLoad");
			}
		}
		#endregion

		#region Users
		#region XmlDoc
		/// <summary>
		/// Пользователь контекста
		/// </summary>
		#endregion
		public UserRecord Users
		{
			get
			{
				// Unlike the scalar properties, each reference property except InsurerPolicys has
				// a setter that replaces the linked object through SetObjectValue.
				return (UserRecord)GetObjectValue("Users");
			}
			set
			{
				SetObjectValue("Users", value);
			}
		}
		#endregion

		#region RemoteUser
		#region XmlDoc
		/// <summary>
		/// Выгружавший пользователь
		/// </summary>
		#endregion
		public RemoteUser RemoteUser
		{
			get
			{
				return (RemoteUser)GetObjectValue("RemoteUser");
			}
			set
			{
				SetObjectValue("RemoteUser", value);
			}
		}
		#endregion

		#region Contractor
		#region XmlDoc
		/// <summary>
		/// Контрагент - в частности для ДУДО
		/// 
		/// </summary>
		#endregion
		public Contractor Contractor
		{
			get
			{
				return (Contractor)GetObjectValue("Contractor");
			}
			set
			{
				SetObjectValue("Contractor", value);
			}
		}
		#endregion

		#region ContractSubjectUnit
		#region XmlDoc
		/// <summary>
		/// Субъект учета
		/// 
		/// </summary>
		#endregion
		public ContractSubjectUnit ContractSubjectUnit
		{
			get
			{
				return (ContractSubjectUnit)GetObjectValue("ContractSubjectUnit");
			}
			set
			{
				SetObjectValue("ContractSubjectUnit", value);
			}
		}
		#endregion

		#region InsurerPolicys
		#region XmlDoc
		/// <summary>
		/// Полисы страхователей
		/// 
		/// </summary>
		#endregion
		public InsurerPolicys InsurerPolicys
		{
			get
			{
				// Read-only reference, so this class gives no way to assign the policy collection.
				return (InsurerPolicys)GetObjectValue("InsurerPolicys");
			}
		}
		#endregion
		#endregion

		#region Custom Sets
		protected override void InitializeDefaults()
		{
			// The base defaults run first, so the four assignments below win over any base default
			// for the same columns.
			base.InitializeDefaults();
			// A new record starts with RecordsCount, NewCount and UpdatedCount all at 0, and stays
			// that way until code sets each counter's Value.
			RecordsCount.Value = 0;
			NewCount.Value = 0;
			UpdatedCount.Value = 0;
			// A new record starts open, with Closed set to false.
			Closed.Value = false;
		}

		#endregion
	}
}
