/*
 * Wraps one ACCOUNT_HISTORY record as an entity whose properties read column values from the base
 * entity's attribute store. Scalar columns such as dates, money and text come back as attribute
 * objects. Reference columns pass through BindToEntity to yield related entities and can be
 * assigned through setValue. Loading by key and by identity both go through an Account_history
 * layer. The static lookup helpers search either the global store or a given partition.
 */
using System;
using System.Runtime.Serialization;

using Core.Holders;
using Definitions;
using Sessions;
using Collections2;
using PelbeNex.IDES.Entities_Norroto.B;

namespace AccountHistoryModels
{
	/// <summary>
	/// Business object for entity ACCOUNT_HISTORY.
	/// </summary>
    [Serializable]
	public partial class AccountHistory : DataModel.EntityBase
	{
		#region Constructors

		/// <summary>
		/// Public instances are bound to the fixed entity name, which is the same name the lookup
		/// helpers below search for.
		/// </summary>
		public AccountHistory() : base ("IDES.ACCOUNT_HISTORY") {}
		/// <summary>
		/// Lets a derived type bind to a different entity name while reusing this column mapping
		/// and these typed properties.
		/// </summary>
		protected AccountHistory(string DataName): base (DataName) {}
		/// <summary>
		/// Used when an instance is built for a known primary key inside a partition, with the
		/// definition already resolved.
		/// </summary>
		protected AccountHistory (EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

		#region Serialization
		/// <summary>
		/// Needed so a [Serializable] instance can be rebuilt during deserialization; all state
		/// restoration is left to the base.
		/// </summary>
		protected AccountHistory(SerializationInfo info, StreamingContext context) : 
			base(info, context) { }
		#endregion

		/// <summary>
		/// Runs once per type, before first use, so each column key is resolved a single time and
		/// shared by every instance instead of being looked up per record.
		/// </summary>
		static AccountHistory()
		{
			HistoryIDColumn = ColumnKeyProvider.GetColumn("HistoryID");
			AccountIDColumn = ColumnKeyProvider.GetColumn("AccountID");
			BeginDateColumn = ColumnKeyProvider.GetColumn("BeginDate");
			EndDateColumn = ColumnKeyProvider.GetColumn("EndDate");
			AmountColumn = ColumnKeyProvider.GetColumn("Amount");
			BalanceColumn = ColumnKeyProvider.GetColumn("Balance");
			PaymentOrderColumn = ColumnKeyProvider.GetColumn("PaymentOrder");
			PaymentDateColumn = ColumnKeyProvider.GetColumn("PaymentDate");
			PaymentAmountColumn = ColumnKeyProvider.GetColumn("PaymentAmount");
			NumberColumn = ColumnKeyProvider.GetColumn("Number");
			ChangeTypeColumn = ColumnKeyProvider.GetColumn("ChangeType");
			ChangesetColumn = ColumnKeyProvider.GetColumn("Changeset");
			LpuColumn = ColumnKeyProvider.GetColumn("Lpu");
			ContractSubjectColumn = ColumnKeyProvider.GetColumn("ContractSubject");
			DirectionsColumn = ColumnKeyProvider.GetColumn("Directions");
		}

		#endregion

		/// <summary>
		/// A new layer object is created on every call, so no layer state carries over from one
		/// load to the next.
		/// </summary>
		protected override QueryResult CreateQuery (EntityDefinition od, Partition apartment, object pkValue)
		{
            return new Account_history().CreateEntityLayer(od, apartment, pkValue);
		}

		protected override QueryResult CreateIdentityQuery ()
		{
			// Builds the layer around this existing instance rather than from a key, using the
			// same layer type as CreateQuery.
			return new Account_history().AmbientLayer(this);
		}
		#region Строго типизированные свойства

		/// <summary>
		/// Ключ. ///
		/// </summary>
		public Identifiers2.IdValue HistoryID
		{
			get { return (Identifiers2.IdValue)FindAttribute(DataDef.Attributes[DataSet.HistoryIDColumnName]); }
		}

		/// <summary>
		/// Счет. ///
		/// </summary>
		public Identifiers.IdValue AccountID
		{
			get { return (Identifiers.IdValue)FindAttribute(DataDef.Attributes[DataSet.AccountIDColumnName]); }
		}

		/// <summary>
		/// Дата начала. ///
		/// </summary>
		public Dates.DateValue BeginDate
		{
			get { return (Dates.DateValue)FindAttribute(DataDef.Attributes[DataSet.BeginDateColumnName]); }
		}

		/// <summary>
		/// Дата окончания. ///
		/// </summary>
		public Dates.DateValue EndDate
		{
			get { return (Dates.DateValue)FindAttribute(DataDef.Attributes[DataSet.EndDateColumnName]); }
		}

		/// <summary>
		/// Сумма по периоду. ///
		/// </summary>
		public Amounts.MoneyValue Amount
		{
			get { return (Amounts.MoneyValue)FindAttribute(DataDef.Attributes[DataSet.AmountColumnName]); }
		}

		/// <summary>
		/// Расчетный остаток на указанную дату. //// // В случае, если дата окончания больше даты окончания периода (выбранного для отчета), поле будет пустым. ////
		/// </summary>
		public Amounts.MoneyValue Balance
		{
			get { return (Amounts.MoneyValue)FindAttribute(DataDef.Attributes[DataSet.BalanceColumnName]); }
		}

		/// <summary>
		/// Расчетно-платежное поручение. ////
		/// </summary>
		public Quantities.TextValue PaymentOrder
		{
			get { return (Quantities.TextValue)FindAttribute(DataDef.Attributes[DataSet.PaymentOrderColumnName]); }
		}

		/// <summary>
		/// Дата платежного поручения. ////
		/// </summary>
		public Dates.DateValue PaymentDate
		{
			get { return (Dates.DateValue)FindAttribute(DataDef.Attributes[DataSet.PaymentDateColumnName]); }
		}

		/// <summary>
		/// Сумма по Расчетно-платежному поручению. ///
		/// </summary>
		public Amounts.MoneyValue PaymentAmount
		{
			get { return (Amounts.MoneyValue)FindAttribute(DataDef.Attributes[DataSet.PaymentAmountColumnName]); }
		}

		/// <summary>
		/// Номер расчетно-платежного поручения. ///
		/// </summary>
		public Quantities.TextValue Number
		{
			get { return (Quantities.TextValue)FindAttribute(DataDef.Attributes[DataSet.NumberColumnName]); }
		}

        /// <summary>
        /// Метод формирования. ///
        /// </summary>
        public ChangeKinds.ChangeKind ChangeType
		{
            // Unlike the scalar getters above, reference columns go through BindToEntity, so the
            // caller gets the related entity rather than the raw attribute; the setter writes the
            // entity back through the same attribute lookup.
            get { return (ChangeKinds.ChangeKind)BindToEntity(FindAttribute(DataDef.Attributes[DataSet.ChangeTypeColumnName])); }
			set { setValue(FindAttribute(DataDef.Attributes[DataSet.ChangeTypeColumnName]), value); }
		}

        /// <summary>
        /// Основания метода. ///
        /// </summary>
        public Changesets.ChangesetValue Changeset
		{
            get { return (Changesets.ChangesetValue)BindToEntity(FindAttribute(DataDef.Attributes[DataSet.ChangesetColumnName])); }
			set { setValue(FindAttribute(DataDef.Attributes[DataSet.ChangesetColumnName]), value); }
		}

        /// <summary>
        /// Лпу. ///
        /// </summary>
        public App.Lpus.Lpu2 Lpu
		{
            get { return (App.Lpus.Lpu2)BindToEntity(FindAttribute(DataDef.Attributes[DataSet.LpuColumnName])); }
            set { setValue(FindAttribute(DataDef.Attributes[DataSet.LpuColumnName]), value); }
		}

        /// <summary>
        /// Контрактор ///
        /// </summary>
        public Contracts.Subjects.ContractSubject ContractSubject
        {
            get { return (Contracts.Subjects.ContractSubject)BindToEntity(FindAttribute(DataDef.Attributes[DataSet.ContractSubjectColumnName])); }
            set { setValue(FindAttribute(DataDef.Attributes[DataSet.ContractSubjectColumnName]), value); }
        }

		/// <summary>
		/// Направление.
		/// </summary>
		public Acts.StringsCollection Directions
		{
			// There is no setter; callers work with the returned collection attribute directly.
			get { return (Acts.StringsCollection)FindAttribute(DataDef.Attributes[DataSet.DirectionsColumnName]); }
		}
		#endregion

		#region Custom Part

		/// <summary>
		/// With no partition the lookup goes to the global ArrayStorage, otherwise to that
		/// partition. The as cast turns a result of any other type into null instead of throwing.
		/// isLockRequired defaults to true, so a caller must pass false explicitly to make the
		/// lookup without the lock flag.
		/// </summary>
		public static AccountHistory FindByPk(bool isLockRequired = true, Partition apartment = null)
		{
            return apartment == null ? ArrayStorage.Find("IDES.ACCOUNT_HISTORY", isLockRequired) as AccountHistory
				: apartment.Find ("IDES.ACCOUNT_HISTORY", isLockRequired) as AccountHistory;
		}
		
		/// <summary>
		/// Uses the same partition choice as FindByPk but searches the lock pool by id; a result of
		/// another type comes back as null.
		/// </summary>
		public static AccountHistory FindById (object id, Partition apartment = null)
		{
            return apartment == null ? ArrayStorage.FindInLockpool("IDES.ACCOUNT_HISTORY", id) as AccountHistory
				: apartment.FindInLockpool("IDES.ACCOUNT_HISTORY", id) as AccountHistory;
		}		

		#endregion
	}
}
