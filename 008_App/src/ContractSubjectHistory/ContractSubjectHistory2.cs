/*
 * Binds one row of the entity definition "RENVIFEN.CONTRACT_SUBJECT_HISTORY" to a serializable
 * entity built on DataModel.EntityBase. The base class gets the definition name and loads data
 * through the two query overrides: one builds a query from a definition, a partition and a key
 * value, the other from the identity that Context reports for this instance. Each property finds
 * the current record through Accessor.GetRecord and picks a column by its exact string name. Plain
 * values are read-only, while references to other entities are converted on read and written back
 * through ValueWriter. InitializeDefaults sets a flag taken from StateHolder to false. Static Load
 * and LoadByKey choose a global or a partition-scoped factory, and the static descriptors expose
 * the same column names as ColumnKey objects.
 */
using System;
using System.Runtime.Serialization;
using Collections2;
using Core.Holders;
using Definitions;
using Sessions;

namespace ContractSubjectHistory
{
    /// <summary>Класс RENVIFEN.CONTRACT_SUBJECT_HISTORY</summary>
    [Serializable]
	public class ContractSubjectHistory2 : DataModel.EntityBase
	{
        
		#region Constructors

		/// <summary>Инициализация экземпляра класса сущности <see cref="ContractSubjectHistory2" /></summary>
		public ContractSubjectHistory2() : base("RENVIFEN.CONTRACT_SUBJECT_HISTORY") { }

		/// <summary>Инициализация экземпляра класса сущности <see cref="ContractSubjectHistory2" /></summary>
		protected ContractSubjectHistory2(string DataName) : base(DataName) { }

		/// <summary>Инициализация экземпляра класса сущности <see cref="ContractSubjectHistory2" /></summary>
		protected ContractSubjectHistory2(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>Инициализация экземпляра класса сущности <see cref="ContractSubjectHistory2" /></summary>
		protected ContractSubjectHistory2(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion

		#region Methods

		/// <summary>Формирование запроса</summary>
		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object dataValue)
		{ return ContractSubjectHistoryQuery.Build(od, apartment, dataValue); }

		/// <summary>Формирование запроса</summary>
		protected override QueryResult CreateIdentityQuery()
		{ return ContractSubjectHistoryDefaultQuery.Build(Context.GetIdentity(this)); }

		/// <summary>Начальная инициализация</summary>
		protected override void InitializeDefaults()
		{ StateWriter.SetFlag(StateHolder.GetState(this), false); }

		#endregion

		#region Properties

        /// <summary>Идентификатор исторической записи</summary>
		public Identifiers2.IdValue HistoryId => (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HistoryID");

        /// <summary>Спецификация</summary>
		public Quantities.TextValue Specification => (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Specification");

        /// <summary>Номер</summary>
		public Quantities.TextValue StatementNumber => (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "StatementNumber");

        /// <summary>Дата окончания действия записи</summary>
		public Dates.DateValue DateEnd => (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateEnd");

        /// <summary>Вольная сумма</summary>
		public Amounts.MoneyValue FreeSum => (Amounts.MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "FreeSum");

        /// <summary>Признак риска</summary>
		public Flags.BoolValue Riskiness => (Flags.BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Riskiness");

        /// <summary>Договор юридического лица</summary>
		public Contracts3.JurContract JurContract
        {
            // The stored column value goes through Converter.ToEntity before the cast to
            // JurContract. If the converter yields an object of another type, the cast throws
            // InvalidCastException. The string "JurContract" must stay identical to the one used
            // by JurContractDescriptor.
            get { return (Contracts3.JurContract)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "JurContract")); }
            // The setter does not replace the column in the record. It fetches the same column
            // value object the getter reads and lets ValueWriter.Write place the new entity into
            // it, so reads and writes always address one slot.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "JurContract"), value); }
        }

        /// <summary>Исключения</summary>
		public Exceptions.ExceptionRecord Exception
        {
            // Reads the "Exception" column as a converted entity reference typed ExceptionRecord.
            // Unlike the scalar properties above, it is writable.
            get { return (Exceptions.ExceptionRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception")); }
            // Any argument, including null, goes straight to ValueWriter.Write together with the
            // "Exception" column value; this setter adds no checks of its own.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception"), value); }
        }

        /// <summary>Тип изменения записи</summary>
		public ChangeKinds.ChangeKind ChangeType
        {
            // ChangeType is stored as an entity reference, so it needs the Converter.ToEntity step
            // that scalar columns such as DateEnd skip.
            get { return (ChangeKinds.ChangeKind)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeType")); }
            // Writes into the object behind the "ChangeType" column, the same one the getter
            // converts, so a value set here is what the next read converts back.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeType"), value); }
        }

        /// <summary>Набор изменений</summary>
		public Changesets.ChangesetValue Changeset
        {
            // Changeset uses the same convert-then-cast path. A mismatch between the converter's
            // result and ChangesetValue surfaces here as an InvalidCastException, not at write
            // time.
            get { return (Changesets.ChangesetValue)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Changeset")); }
            // The new changeset is written into the existing "Changeset" column value object
            // rather than stored on this instance, so the change lives in the record that
            // Accessor.GetRecord returns.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Changeset"), value); }
        }

        /// <summary>Остаток от общего лимита</summary>
		public SumRestModels.SumRest SumRest
        {
            // Reads the "SumRest" column and converts it to a SumRest entity. The column name and
            // SumRestDescriptor must keep the same spelling.
            get { return (SumRestModels.SumRest)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest")); }
            // Same write path as the other references: column value object first, then
            // ValueWriter.Write with the new SumRest.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest"), value); }
        }

        /// <summary>Соглашения</summary>
		public Acts.EntityList Agreements => (Acts.EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Agreements");

        /// <summary>Единицы предмета договора</summary>
		public Acts.EntityList ContractSubjectUnits => (Acts.EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnits");

        /// <summary>Лицевые счета</summary>
		public Acts.EntityList Accounts => (Acts.EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Accounts");

		#endregion Properties

		/// <summary>Получение экземпляра сущности</summary>
		public static ContractSubjectHistory2 Load(bool force = true, Partition apartment = null)
		{
			// A null partition selects the global ObjectFactory; any other partition sends
			// creation through ContextFactory for that partition. The force flag is passed on
			// unchanged in both branches.
			if (apartment == null)
				return (ContractSubjectHistory2)ObjectFactory.Create("RENVIFEN.CONTRACT_SUBJECT_HISTORY", force);
			else
				return (ContractSubjectHistory2)ContextFactory.Create(apartment, "RENVIFEN.CONTRACT_SUBJECT_HISTORY", force);
		}

		/// <summary>Получение экземпляра сущности по ключу</summary>
		public static ContractSubjectHistory2 LoadByKey(object dataValue, Partition apartment = null)
		{
			// Lookup by key uses the same split, with SessionFactory when there is no partition
			// and ContextSessionFactory scoped to it otherwise. If the factory returns null, the
			// cast yields null rather than throwing, so callers have to test the result.
			if (apartment == null)
				return (ContractSubjectHistory2)SessionFactory.Find("RENVIFEN.CONTRACT_SUBJECT_HISTORY", dataValue);
			else
				return (ContractSubjectHistory2)ContextSessionFactory.Find(apartment, "RENVIFEN.CONTRACT_SUBJECT_HISTORY", dataValue);
		}

        /// <summary>Идентификатор свойства HistoryID</summary>
        public static ColumnKey HistoryIdDescriptor = ColumnKeyProvider.GetColumn("HistoryID");
        /// <summary>Идентификатор свойства Specification</summary>
        public static ColumnKey SpecificationDescriptor = ColumnKeyProvider.GetColumn("Specification");
        /// <summary>Идентификатор свойства StatementNumber</summary>
        public static ColumnKey StatementNumberDescriptor = ColumnKeyProvider.GetColumn("StatementNumber");
        /// <summary>Идентификатор свойства DateEnd</summary>
        public static ColumnKey DateEndDescriptor = ColumnKeyProvider.GetColumn("DateEnd");
        /// <summary>Идентификатор свойства FreeSum</summary>
        public static ColumnKey FreeSumDescriptor = ColumnKeyProvider.GetColumn("FreeSum");
        /// <summary>Идентификатор свойства Riskiness</summary>
        public static ColumnKey RiskinessDescriptor = ColumnKeyProvider.GetColumn("Riskiness");
        /// <summary>Идентификатор ссылки JurContract</summary>
        public static ColumnKey JurContractDescriptor = ColumnKeyProvider.GetColumn("JurContract");
        /// <summary>Идентификатор ссылки Exception</summary>
        public static ColumnKey ExceptionDescriptor = ColumnKeyProvider.GetColumn("Exception");
        /// <summary>Идентификатор ссылки ChangeType</summary>
        public static ColumnKey ChangeTypeDescriptor = ColumnKeyProvider.GetColumn("ChangeType");
        /// <summary>Идентификатор ссылки Changeset</summary>
        public static ColumnKey ChangesetDescriptor = ColumnKeyProvider.GetColumn("Changeset");
        /// <summary>Идентификатор ссылки SumRest</summary>
        public static ColumnKey SumRestDescriptor = ColumnKeyProvider.GetColumn("SumRest");
        /// <summary>Идентификатор ссылки Agreements</summary>
        public static ColumnKey AgreementsDescriptor = ColumnKeyProvider.GetColumn("Agreements");
        /// <summary>Идентификатор ссылки ContractSubjectUnits</summary>
        public static ColumnKey ContractSubjectUnitsDescriptor = ColumnKeyProvider.GetColumn("ContractSubjectUnits");
        /// <summary>Идентификатор ссылки Accounts</summary>
        public static ColumnKey AccountsDescriptor = ColumnKeyProvider.GetColumn("Accounts");
    }
}
