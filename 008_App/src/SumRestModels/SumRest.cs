/*
 * Wraps one SUM_REST record: a common and a personal sum, the amount of each held in reserve, and
 * references to the owner, contract, contract program, direction, billing case and related links.
 * Money and id columns are read-only attribute objects. Reference columns are resolved through
 * BindToEntity and written through setValue. New records start with all four amounts at zero.
 * PersonalAvailableSum is not exposed as a stored property; it is computed on request as the
 * personal sum less its reserve.
 */
using System;
using System.Runtime.Serialization;

using Core.Holders;
using Definitions;
using Sessions;
using Collections2;
using Rules2;
using Visits;

namespace SumRestModels
{
	/// <summary>
	/// Business object for entity SUM_REST.
	/// </summary>
    [Serializable]
	public partial class SumRest : Persistence.PersistentObject
	{
		#region Constructors

		/// <summary>
		/// Public instances are bound to the fixed SUM_REST entity name.
		/// </summary>
		public SumRest() : base ("IDES.SUM_REST") {}
		/// <summary>
		/// Lets a derived type supply its own entity name while keeping this mapping and these
		/// properties.
		/// </summary>
		protected SumRest(string DataName): base (DataName) {}
		/// <summary>
		/// Used when an instance is built for a known primary key inside a partition.
		/// </summary>
		protected SumRest (EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

		#region Serialization
		/// <summary>
		/// Required for [Serializable] deserialization; restoring state is left entirely to the
		/// base.
		/// </summary>
		protected SumRest(SerializationInfo info, StreamingContext context) : 
			base(info, context) { }
		#endregion

		/// <summary>
		/// Runs once per type, so each column key is resolved a single time and shared by all
		/// instances.
		/// </summary>
		static SumRest()
		{
			SumRestIDColumn = ColumnKeyProvider.GetColumn("SumRestID");
			CommonSumColumn = ColumnKeyProvider.GetColumn("CommonSum");
			PersonalSumColumn = ColumnKeyProvider.GetColumn("PersonalSum");
			CommonSumReserveColumn = ColumnKeyProvider.GetColumn("CommonSumReserve");
			PersonalSumReserveColumn = ColumnKeyProvider.GetColumn("PersonalSumReserve");
			OwnerIDColumn = ColumnKeyProvider.GetColumn("OwnerID");
			ContractSubjectUnitColumn = ColumnKeyProvider.GetColumn("ContractSubjectUnit");
			ContractProgramColumn = ColumnKeyProvider.GetColumn("ContractProgram");
			ContractSubjectColumn = ColumnKeyProvider.GetColumn("ContractSubject");
			RestTypeColumn = ColumnKeyProvider.GetColumn("RestType");
			PolicyLinkContractProgramColumn = ColumnKeyProvider.GetColumn("PolicyLinkContractProgram");
			DirectionColumn = ColumnKeyProvider.GetColumn("Direction");
			SchetSluchColumn = ColumnKeyProvider.GetColumn("SchetSluch");
			ContractSubjectLinkLpuContractColumn = ColumnKeyProvider.GetColumn("ContractSubjectLinkLpuContract");
			// This key is registered like the stored columns, yet it has no typed property here;
			// its value comes from ComputeFieldValue below.
			PersonalAvailableSumColumn = ColumnKeyProvider.GetColumn("PersonalAvailableSum");
		}

		#endregion

		/// <summary>
		/// The data layer for this entity is always built by the shared Soltanix Common helper, so
		/// loading by key goes through that helper.
		/// </summary>
		protected override QueryResult CreateQuery (EntityDefinition od, Partition apartment, object pkValue)
		{
			return new IDES_Soltanix.Common.Common().CreateEntityLayer (od, apartment, pkValue);
		}

		/// <summary>
		/// Builds the identity layer around this instance with a new helper object, the same layer
		/// type used for key loads.
		/// </summary>
		protected override QueryResult CreateIdentityQuery ()
		{
			return new IDES_Soltanix.Common.Common().AmbientLayer (this);
		}
		#region Строго типизированные свойства

		/// <summary>
		/// Ключ. ///
		/// </summary>
		public Identifiers.IdValue SumRestID
		{
			get { return (Identifiers.IdValue)FindAttribute(DataDef.Attributes[DataSet.SumRestIDColumnName]); }
		}

		/// <summary>
		/// Общая сумма с учетом предельных нормативов. ///
		/// </summary>
		public Amounts.MoneyValue CommonSum
		{
			get { return (Amounts.MoneyValue)FindAttribute(DataDef.Attributes[DataSet.CommonSumColumnName]); }
		}

		/// <summary>
		/// Персональная сумма с учетом предельных нормативов. ///
		/// </summary>
		public Amounts.MoneyValue PersonalSum
		{
			get { return (Amounts.MoneyValue)FindAttribute(DataDef.Attributes[DataSet.PersonalSumColumnName]); }
		}

		/// <summary>
		/// Общая сумма в резерве. Значение больше или равно нулю. ///
		/// </summary>
		public Amounts.MoneyValue CommonSumReserve
		{
			get { return (Amounts.MoneyValue)FindAttribute(DataDef.Attributes[DataSet.CommonSumReserveColumnName]); }
		}

		/// <summary>
		/// Персональная сумма в резерве. Значение больше либо равно нулю. ///
		/// </summary>
		public Amounts.MoneyValue PersonalSumReserve
		{
			get { return (Amounts.MoneyValue)FindAttribute(DataDef.Attributes[DataSet.PersonalSumReserveColumnName]); }
		}

		/// <summary>
		/// Владелец. ///
		/// </summary>
		public Identifiers.IdValue OwnerID
		{
			get { return (Identifiers.IdValue)FindAttribute(DataDef.Attributes[DataSet.OwnerIDColumnName]); }
		}

        /// <summary>
        /// Организация. ///
        /// </summary>
        public App.ContractSubjects.ContractSubjectUnit ContractSubjectUnit
		{
            // The getter resolves the reference column into the related entity through
            // BindToEntity; the setter stores it through the same attribute lookup.
            get { return (App.ContractSubjects.ContractSubjectUnit)BindToEntity(FindAttribute(DataDef.Attributes[DataSet.ContractSubjectUnitColumnName])); }
            set { setValue(FindAttribute(DataDef.Attributes[DataSet.ContractSubjectUnitColumnName]), value); }
		}

        /// <summary>
        /// Контракт. ///
        /// </summary>
        public Insurance.ContractPrograms.ContractProgram ContractProgram
		{
            get { return (Insurance.ContractPrograms.ContractProgram)BindToEntity(FindAttribute(DataDef.Attributes[DataSet.ContractProgramColumnName])); }
            set { setValue(FindAttribute(DataDef.Attributes[DataSet.ContractProgramColumnName]), value); }
		}

        /// <summary>
        /// Контрактор. ///
        /// </summary>
        public Contracts.Subjects.ContractSubject ContractSubject
        {
            get { return (Contracts.Subjects.ContractSubject)BindToEntity(FindAttribute(DataDef.Attributes[DataSet.ContractSubjectColumnName])); }
            set { setValue(FindAttribute(DataDef.Attributes[DataSet.ContractSubjectColumnName]), value); }
        }

        /// <summary>
        /// Вид учета ///
        /// </summary>
        public App.RestTypes.RestType RestType
		{
            get { return (App.RestTypes.RestType)BindToEntity(FindAttribute(DataDef.Attributes[DataSet.RestTypeColumnName])); }
            set { setValue(FindAttribute(DataDef.Attributes[DataSet.RestTypeColumnName]), value); }
		}

        /// <summary>
        /// Тип перечня ||
        /// </summary>
        public PolicyLinks.PolicyLinkContractProgram PolicyLinkContractProgram
        {
            get { return (PolicyLinks.PolicyLinkContractProgram)BindToEntity(FindAttribute(DataDef.Attributes[DataSet.PolicyLinkContractProgramColumnName])); }
            set { setValue(FindAttribute(DataDef.Attributes[DataSet.PolicyLinkContractProgramColumnName]), value); }
        }

        /// <summary>
        /// Направление использования средств. ///
        /// </summary>
        public App.Insurance.Directions.Direction Direction
		{
            get { return (App.Insurance.Directions.Direction)BindToEntity(FindAttribute(DataDef.Attributes[DataSet.DirectionColumnName])); }
			set { setValue(FindAttribute(DataDef.Attributes[DataSet.DirectionColumnName]), value); }
		}

        /// <summary>
        /// Счет ///
        /// </summary>
        public App.Billing.Claims.BillingCase SchetSluch
        {
            get { return (App.Billing.Claims.BillingCase)BindToEntity(FindAttribute(DataDef.Attributes[DataSet.SchetSluchColumnName])); }
            set { setValue(FindAttribute(DataDef.Attributes[DataSet.SchetSluchColumnName]), value); }
        }

        /// <summary>
        /// Отношение участник договора / ЛПУ участвующее в исполнении договора // Используется только для ввода в поле ContractSubject фильтра по типу контрактора BySubjectTypeExcludeStaff ||
        /// </summary>
        public ContractSubjectLinks.ContractSubjectLinkLpuContract ContractSubjectLinkLpuContract
        {
            get { return (ContractSubjectLinks.ContractSubjectLinkLpuContract)BindToEntity(FindAttribute(DataDef.Attributes[DataSet.ContractSubjectLinkLpuContractColumnName])); }
            set { setValue(FindAttribute(DataDef.Attributes[DataSet.ContractSubjectLinkLpuContractColumnName]), value); }
        }

		#endregion

		#region Custom Part

		/// <summary>
		/// Base defaults are applied first, and then the four amounts are zeroed, so a fresh record
		/// has defined values for the subtraction in ComputeFieldValue.
		/// </summary>
		protected override void InitializeDefaults ()
		{
            base.InitializeDefaults();
            // The M suffix makes these literals decimal, which matches the GetValue<decimal> reads
            // in ComputeFieldValue.
            CommonSum.SetValue(0.0M);
            PersonalSum.SetValue(0.0M);
            CommonSumReserve.SetValue(0.0M);
            PersonalSumReserve.SetValue(0.0M);
		}

		/// <summary>
		/// Handles only PersonalAvailableSum; every other field falls through to the base
		/// computation unchanged.
		/// </summary>
		protected override void ComputeFieldValue (FieldDescriptor field, ContextArgs args)
		{
		    // The field is matched by its definition name, so a renamed column would no longer
		    // reach this branch and the base would handle it instead. Example: a PersonalSum of
		    // 1000.00 and a PersonalSumReserve of 250.00 give 750.00. The result is not clamped,
		    // so a reserve of 1200.00 gives -200.00.
		    if (field.Definition.Name == "PersonalAvailableSum")
		        setValue(field, PersonalSum.GetValue<decimal>() - PersonalSumReserve.GetValue<decimal>());
		    else
		        base.ComputeFieldValue(field, args);
		}
		#endregion
	}
}
