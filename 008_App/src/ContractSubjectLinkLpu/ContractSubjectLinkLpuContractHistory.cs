/*
 * Binds one row of the entity definition "RENVIFEN.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY" to
 * a serializable partial entity on DataModel.EntityBase. The base class gets the definition name
 * and calls the two query overrides: one builds a query from a definition, a partition and a key,
 * the other from the identity Context gives this instance. InitializeDefaults writes 0 through
 * NumberWriter into the state obtained from ConnectionHolder. Every property reaches the current
 * record through Accessor.GetRecord and selects a column by its literal name. Scalar columns are
 * read-only casts, while reference columns convert through Converter.ToEntity on read and write
 * back through ValueWriter. Static Load and LoadByKey pick a global or partition-scoped factory,
 * and the static ColumnKey descriptors repeat each column name.
 */
using System;
using System.Runtime.Serialization;
using Collections2;
using Core.Holders;
using Definitions;
using Sessions;

namespace ContractSubjectLinkLpu
{
    /// <summary>Класс RENVIFEN.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY</summary>
    [Serializable]
	public partial class ContractSubjectLinkLpuContractHistory : DataModel.EntityBase
	{
        
		#region Constructors

		/// <summary>Инициализация экземпляра класса сущности <see cref="ContractSubjectLinkLpuContractHistory" /></summary>
		public ContractSubjectLinkLpuContractHistory() : base("RENVIFEN.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY") { }

		/// <summary>Инициализация экземпляра класса сущности <see cref="ContractSubjectLinkLpuContractHistory" /></summary>
		protected ContractSubjectLinkLpuContractHistory(string DataName) : base(DataName) { }

		/// <summary>Инициализация экземпляра класса сущности <see cref="ContractSubjectLinkLpuContractHistory" /></summary>
		protected ContractSubjectLinkLpuContractHistory(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>Инициализация экземпляра класса сущности <see cref="ContractSubjectLinkLpuContractHistory" /></summary>
		protected ContractSubjectLinkLpuContractHistory(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion

		#region Methods

		/// <summary>Формирование запроса</summary>
		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object dataValue)
		{ return ContractSubjectLinkLpuContractHistoryQuery.Build(od, apartment, dataValue); }

		/// <summary>Формирование запроса</summary>
		protected override QueryResult CreateIdentityQuery()
		{ return ContractSubjectLinkLpuContractHistoryDefaultQuery.Build(Context.GetIdentity(this)); }

		/// <summary>Начальная инициализация</summary>
		protected override void InitializeDefaults()
		{ NumberWriter.Write(ConnectionHolder.GetState(this), 0); }

		#endregion

		#region Properties

        /// <summary>Идентификатор исторической записи</summary>
		public Identifiers2.IdValue HistoryId => (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HistoryID");

        /// <summary>Идентификатор связанной записи</summary>
		public Identifiers.IdValue ContractSubjectLinkLpuContractId => (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectLinkLpuContractID");

        /// <summary>Денежный лимит</summary>
		public Amounts.MoneyValue MoneyLimit => (Amounts.MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MoneyLimit");

        /// <summary>Номер</summary>
		public Quantities.TextValue Number => (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Number");

        /// <summary>Тип прикрепления</summary>
		public ActCatalog.CodeValue AttachType => (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AttachType");

        /// <summary>Набор изменений</summary>
		public Changesets.ChangesetValue Changeset
        {
            // The "Changeset" value is converted to an entity before the cast, so a converter
            // result of another type throws InvalidCastException on read.
            get { return (Changesets.ChangesetValue)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Changeset")); }
            // The setter writes into the column value object already held by the record, the same
            // object the getter converts. It never replaces that object.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Changeset"), value); }
        }

        /// <summary>Тип изменения записи</summary>
		public ChangeKinds.ChangeKind ChangeType
        {
            // ChangeType is a reference column and goes through Converter.ToEntity, unlike scalar
            // columns such as Number or MoneyLimit.
            get { return (ChangeKinds.ChangeKind)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeType")); }
            // Passes the new ChangeKind, null included, directly to ValueWriter.Write with the
            // "ChangeType" column value; no check is done here.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeType"), value); }
        }

        /// <summary>Исключения</summary>
		public Exceptions.ExceptionRecord Exception
        {
            // Exception, DirectionException and ServicePermissions all share the ExceptionRecord
            // type but are bound to three different columns. Swapping one of these strings would
            // silently read the wrong slot, because the cast still succeeds.
            get { return (Exceptions.ExceptionRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception")); }
            // Writes only the "Exception" column; DirectionException and ServicePermissions keep
            // their own values.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception"), value); }
        }

        /// <summary>Исключения по направлениям</summary>
		public Exceptions.ExceptionRecord DirectionException
        {
            // Reads the "DirectionException" column. Its string must match
            // DirectionExceptionDescriptor, since that descriptor and this accessor name the same
            // column separately.
            get { return (Exceptions.ExceptionRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DirectionException")); }
            // Writes the new ExceptionRecord into the "DirectionException" column value object
            // through ValueWriter.Write.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DirectionException"), value); }
        }

        /// <summary>Разрешения на предоставление услуг</summary>
		public Exceptions.ExceptionRecord ServicePermissions
        {
            // ServicePermissions is typed ExceptionRecord like the two properties above. Only the
            // column name "ServicePermissions" tells them apart.
            get { return (Exceptions.ExceptionRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ServicePermissions")); }
            // Writes into the "ServicePermissions" column value; the record that
            // Accessor.GetRecord returns holds the change.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ServicePermissions"), value); }
        }

        /// <summary>Единица предмета договора</summary>
		public App.ContractSubjects.ContractSubjectUnit ContractSubjectUnit
        {
            // The cast targets App.ContractSubjects.ContractSubjectUnit, the fully qualified type.
            // The converter must produce that exact type or a subtype, or the read fails with
            // InvalidCastException.
            get { return (App.ContractSubjects.ContractSubjectUnit)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnit")); }
            // Stores the new unit reference through the same column value object the getter reads,
            // keeping reads and writes on one slot.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnit"), value); }
        }

        /// <summary>Договор ЛПУ</summary>
		public Lpu.Contracts.LpuContract LpuContract
        {
            // Reads the "LpuContract" column and converts it to Lpu.Contracts.LpuContract through
            // Converter.ToEntity.
            get { return (Lpu.Contracts.LpuContract)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuContract")); }
            // Writes the new LpuContract into the existing "LpuContract" column value via
            // ValueWriter.Write.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuContract"), value); }
        }

        /// <summary>Программа договора по умолчанию</summary>
		public Insurance.ContractPrograms.ContractProgram DefaultContractProgram
        {
            // Reads the "DefaultContractProgram" column as a ContractProgram entity; the column
            // name must match DefaultContractProgramDescriptor.
            get { return (Insurance.ContractPrograms.ContractProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DefaultContractProgram")); }
            // Writes the program reference into the "DefaultContractProgram" column value object;
            // any argument, including null, is passed on as is.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DefaultContractProgram"), value); }
        }

        /// <summary>Остаток от общего лимита</summary>
		public SumRestModels.SumRest SumRest
        {
            // Same convert-then-cast path as the other references, giving a SumRest entity from
            // the "SumRest" column.
            get { return (SumRestModels.SumRest)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest")); }
            // Writes the new SumRest into the column value object that the getter converts, so the
            // next read sees it.
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest"), value); }
        }

        /// <summary>История предметов договора ЛПУ</summary>
		public Acts.EntityList LpuContractUnitHistory => (Acts.EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuContractUnitHistory");

		#endregion Properties

		/// <summary>Получение экземпляра сущности</summary>
		public static ContractSubjectLinkLpuContractHistory Load(bool force = true, Partition apartment = null)
		{
			// With no partition, creation goes through the global ObjectFactory; with one, through
			// ContextFactory scoped to it. The force flag is forwarded untouched, and a result of
			// another type throws InvalidCastException at the cast.
			if (apartment == null)
				return (ContractSubjectLinkLpuContractHistory)ObjectFactory.Create("RENVIFEN.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY", force);
			else
				return (ContractSubjectLinkLpuContractHistory)ContextFactory.Create(apartment, "RENVIFEN.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY", force);
		}

		/// <summary>Получение экземпляра сущности по ключу</summary>
		public static ContractSubjectLinkLpuContractHistory LoadByKey(object dataValue, Partition apartment = null)
		{
			// Finds an existing entity by key: SessionFactory without a partition,
			// ContextSessionFactory with one. A null result passes through the cast as null, so
			// callers must check it before use.
			if (apartment == null)
				return (ContractSubjectLinkLpuContractHistory)SessionFactory.Find("RENVIFEN.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY", dataValue);
			else
				return (ContractSubjectLinkLpuContractHistory)ContextSessionFactory.Find(apartment, "RENVIFEN.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY", dataValue);
		}

        /// <summary>Идентификатор свойства HistoryID</summary>
        public static ColumnKey HistoryIdDescriptor = ColumnKeyProvider.GetColumn("HistoryID");
        /// <summary>Идентификатор свойства ContractSubjectLinkLpuContractID</summary>
        public static ColumnKey ContractSubjectLinkLpuContractIdDescriptor = ColumnKeyProvider.GetColumn("ContractSubjectLinkLpuContractID");
        /// <summary>Идентификатор свойства MoneyLimit</summary>
        public static ColumnKey MoneyLimitDescriptor = ColumnKeyProvider.GetColumn("MoneyLimit");
        /// <summary>Идентификатор свойства Number</summary>
        public static ColumnKey NumberDescriptor = ColumnKeyProvider.GetColumn("Number");
        /// <summary>Идентификатор свойства AttachType</summary>
        public static ColumnKey AttachTypeDescriptor = ColumnKeyProvider.GetColumn("AttachType");
        /// <summary>Идентификатор ссылки Changeset</summary>
        public static ColumnKey ChangesetDescriptor = ColumnKeyProvider.GetColumn("Changeset");
        /// <summary>Идентификатор ссылки ChangeType</summary>
        public static ColumnKey ChangeTypeDescriptor = ColumnKeyProvider.GetColumn("ChangeType");
        /// <summary>Идентификатор ссылки Exception</summary>
        public static ColumnKey ExceptionDescriptor = ColumnKeyProvider.GetColumn("Exception");
        /// <summary>Идентификатор ссылки DirectionException</summary>
        public static ColumnKey DirectionExceptionDescriptor = ColumnKeyProvider.GetColumn("DirectionException");
        /// <summary>Идентификатор ссылки ServicePermissions</summary>
        public static ColumnKey ServicePermissionsDescriptor = ColumnKeyProvider.GetColumn("ServicePermissions");
        /// <summary>Идентификатор ссылки ContractSubjectUnit</summary>
        public static ColumnKey ContractSubjectUnitDescriptor = ColumnKeyProvider.GetColumn("ContractSubjectUnit");
        /// <summary>Идентификатор ссылки LpuContract</summary>
        public static ColumnKey LpuContractDescriptor = ColumnKeyProvider.GetColumn("LpuContract");
        /// <summary>Идентификатор ссылки DefaultContractProgram</summary>
        public static ColumnKey DefaultContractProgramDescriptor = ColumnKeyProvider.GetColumn("DefaultContractProgram");
        /// <summary>Идентификатор ссылки SumRest</summary>
        public static ColumnKey SumRestDescriptor = ColumnKeyProvider.GetColumn("SumRest");
        /// <summary>Идентификатор ссылки LpuContractUnitHistory</summary>
        public static ColumnKey LpuContractUnitHistoryDescriptor = ColumnKeyProvider.GetColumn("LpuContractUnitHistory");
    }
}
