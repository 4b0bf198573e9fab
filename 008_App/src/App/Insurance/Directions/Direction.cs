/*
 * Maps an insurance direction entity onto a persistent record and checks its amounts, dates and
 * links before saving. Each property reads or writes a column value object taken from the record
 * that Accessor returns for this instance. The static constructor resolves the static column keys
 * once. InitializeDefaults fills a new record, and ComputeFieldValue supplies the calculated
 * columns PolicyRest, PolicyLinkContractProgram, UsedSum and State, with PolicyRest built from the
 * other three. GetRequiredAttributes names the columns and reference paths that validation needs,
 * and Validate reads exactly those to add its errors.
 */
using System;
using System.Runtime.Serialization;
using Acts;
using ActCatalog;
using Amounts;
using App.ContractSubjects;
using App.Lpus;
using App.RestTypes;
using Attributes;
using Billing.Accounts;
using BillingTax;
using Collections2;
using Columns;
using ContractSubjectLinks;
using Core.Holders;
using Dates;
using Definitions;
using Identifiers;
using Insurance.ContractPrograms;
using Insurance5;
using Lpu.Contracts;
using MassDirections;
using Persistence;
using Policies;
using PolicyLinks;
using Quantities;
using Requests;
using Rules2;
using Sessions;
using SumRestModels;
using Validation;
using ValidationResults;
using Visits;
using Warranty.ReserveExecute;

namespace App.Insurance.Directions {
	/// <summary>
	/// Класс сущности &quot;Направление&quot;
	/// </summary>
	[Serializable()]
	public partial class Direction : PersistentObject {
		/// <summary>
		/// Column keys are resolved by name in the static constructor. Some name stored columns;
		/// others, such as SpentSum, PolicyRest, PolicyLinkContractProgram, UsedSum and State, have
		/// no property here and are read only through GetCalculatedValue.
		/// </summary>
		public static readonly ColumnKey DirectionIdName;
		public static readonly ColumnKey SummaName;
		public static readonly ColumnKey IssueDateName;
		public static readonly ColumnKey ValidThroughName;
		public static readonly ColumnKey NumberName;
		public static readonly ColumnKey MakeDateName;
		public static readonly ColumnKey TreatmentBeginDateName;
		public static readonly ColumnKey TreatmentEndDateName;
		public static readonly ColumnKey SpentSumName;
		public static readonly ColumnKey HistoryUsedSumName;
		public static readonly ColumnKey PolicyName;
		public static readonly ColumnKey UsersName;
		public static readonly ColumnKey ContractProgramName;
		public static readonly ColumnKey ContractSubjectLinkLpuContractName;
		public static readonly ColumnKey ContractSubjectUnitName;
		public static readonly ColumnKey LpuName;
		public static readonly ColumnKey AccountName;
		public static readonly ColumnKey MassDirectionName;
		public static readonly ColumnKey RealCSLpuContractName;
		public static readonly ColumnKey ReserveExecuteInfoName;
		public static readonly ColumnKey SumRestName;
		public static readonly ColumnKey SchetSluchTaxName;
		public static readonly ColumnKey LpuServiceLinkReservesName;
		public static readonly ColumnKey SchetSluchsName;
		public static readonly ColumnKey DirectionSumHistoryName;
		public static readonly ColumnKey PolicyRestName;
		public static readonly ColumnKey PolicyLinkContractProgramName;
		public static readonly ColumnKey UsedSumName;
		public static readonly ColumnKey StateName;

		/// <summary>
		/// Соответствует колонке базы данных "DirectionID".
		/// </summary>
		public IdValue DirectionId {
			// Scalar columns are exposed read-only. The getter casts the value object held by the
			// record, and callers change data by assigning its Value, as InitializeDefaults does.
			get { return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DirectionID"); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "Summa".
		/// </summary>
		public MoneyValue Summa {
			get { return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Summa"); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "IssueDate".
		/// </summary>
		public DateValue IssueDate {
			get { return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IssueDate"); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "ValidThrough".
		/// </summary>
		public DateValue ValidThrough {
			get { return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ValidThrough"); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "Number".
		/// </summary>
		public TextValue Number {
			get { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Number"); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "MakeDate".
		/// </summary>
		public DateValue MakeDate {
			get { return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MakeDate"); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "TreatmentBeginDate".
		/// </summary>
		public DateValue TreatmentBeginDate {
			get { return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TreatmentBeginDate"); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "TreatmentEndDate".
		/// </summary>
		public DateValue TreatmentEndDate {
			get { return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TreatmentEndDate"); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "HistoryUsedSum".
		/// </summary>
		public CodeValue HistoryUsedSum {
			get { return (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HistoryUsedSum"); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "Policy".
		/// </summary>
		public Policy2 Policy {
			// Reference columns convert the stored column value to an entity on read. The setter
			// passes that column value object and the new entity to ValueWriter.
			get { return (Policy2)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Policy")); }
			set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Policy"), value); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "Users".
		/// </summary>
		public UserRecord Users {
			get { return (UserRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users")); }
			set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "ContractProgram".
		/// </summary>
		public ContractProgram ContractProgram {
			get { return (ContractProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram")); }
			set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"), value); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "ContractSubjectLinkLpuContract".
		/// </summary>
		public ContractSubjectLinkLpuContract ContractSubjectLinkLpuContract {
			get { return (ContractSubjectLinkLpuContract)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectLinkLpuContract")); }
			set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectLinkLpuContract"), value); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "ContractSubjectUnit".
		/// </summary>
		public ContractSubjectUnit ContractSubjectUnit {
			get { return (ContractSubjectUnit)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnit")); }
			set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnit"), value); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "Lpu".
		/// </summary>
		public Lpu2 Lpu {
			get { return (Lpu2)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu")); }
			set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"), value); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "Account".
		/// </summary>
		public Account Account {
			get { return (Account)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Account")); }
			set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Account"), value); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "MassDirection".
		/// </summary>
		public MassDirection MassDirection {
			get { return (MassDirection)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MassDirection")); }
			set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MassDirection"), value); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "RealCSLpuContract".
		/// </summary>
		public ContractSubjectLinkLpuContract RealCSLpuContract {
			// Uses the same link type as ContractSubjectLinkLpuContract but is a separate column,
			// and Validate does not check it.
			get { return (ContractSubjectLinkLpuContract)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "RealCSLpuContract")); }
			set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "RealCSLpuContract"), value); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "ReserveExecuteInfo".
		/// </summary>
		public ReserveExecuteInfo ReserveExecuteInfo {
			get { return (ReserveExecuteInfo)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ReserveExecuteInfo")); }
			set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ReserveExecuteInfo"), value); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "SumRest".
		/// </summary>
		public SumRest SumRest {
			get { return (SumRest)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest")); }
			set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest"), value); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "SchetSluchTax".
		/// </summary>
		public CaseTax SchetSluchTax {
			get { return (CaseTax)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluchTax")); }
			set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluchTax"), value); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "LpuServiceLinkReserves".
		/// </summary>
		public EntityList LpuServiceLinkReserves {
			// Collection columns come back as EntityList with no setter. The
			// LpuServiceLinkReserves children are validated through ValidateChildren, and their
			// query attributes are requested in GetRequiredAttributes.
			get { return (EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuServiceLinkReserves"); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "SchetSluchs".
		/// </summary>
		public EntityList SchetSluchs {
			get { return (EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluchs"); }
		}

		/// <summary>
		/// Соответствует колонке базы данных "DirectionSumHistory".
		/// </summary>
		public EntityList DirectionSumHistory {
			get { return (EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DirectionSumHistory"); }
		}

		/// <summary>
		/// Получить представление сущности &quot;Направление&quot;
		/// </summary>
		public static Direction FindDirection(bool initialize = true, Partition partition = null) {
			// Without a partition the entity is created by ObjectFactory; with one, ContextFactory
			// creates it inside that partition. The initialize flag is passed through in both
			// cases.
			if (partition == null) {
				return (Direction)ObjectFactory.Create("RENVIFEN.DIRECTION", initialize);
			}
			return (Direction)ContextFactory.Create(partition, "RENVIFEN.DIRECTION", initialize);
		}

		/// <summary>
		/// Получить представление сущности &quot;Направление&quot; по ключу
		/// </summary>
		public static Direction FindDirection(object key, Partition partition = null) {
			// Looks the record up by key: through the session factory when no partition is given,
			// otherwise within the given partition.
			if (partition == null) {
				return (Direction)SessionFactory.FindByKey("RENVIFEN.DIRECTION", key);
			}
			return (Direction)ContextSessionFactory.FindByKey(partition, "RENVIFEN.DIRECTION", key);
		}

		/// <summary>
		/// Binds the instance to the same definition name that the factory methods use.
		/// </summary>
		public Direction() : 
				base("RENVIFEN.DIRECTION") {
		}

		protected Direction(string DataName) : 
				base(DataName) {
		}

		protected Direction(EntityDefinition definition, Partition apartment, object pkValue) : 
				base(definition, apartment, pkValue) {
		}

		/// <summary>
		/// Deserialization constructor required because the class is marked Serializable and the
		/// base class takes SerializationInfo.
		/// </summary>
		protected Direction(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}

		/// <summary>
		/// Query creation by key is delegated to EntityQueries with the definition and partition
		/// unchanged.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key) {
			return EntityQueries.Create(definition, partition, key);
		}

		protected override QueryResult CreateIdentityQuery() {
			return IdentityQueries.Create(Context.GetIdentity(this));
		}

		/// <summary>
		/// The base defaults run first so the values set here are not overwritten by them.
		/// IssueDate is set to the date alone, while MakeDate keeps the current time of day.
		/// </summary>
		protected override void InitializeDefaults() {
			base.InitializeDefaults();
			IssueDate.Value = DateTime.Now.Date;
			Summa.Value = decimal.Zero;
			MakeDate.Value = DateTime.Now;
			Users = UserRecord.Current;
			// SumRest must be created before its RestType can be assigned. The rest type is found
			// by the key of this entity's own definition.
			SumRest = (SumRest)ContextFactory.Create(GetPartition(), "RENVIFEN.SUM_REST", true);
			SumRest.RestType = (RestType)ContextSessionFactory.FindByKey(GetPartition(), "RENVIFEN.REST_TYPE", BufferHolder.GetDefinition("RENVIFEN.DIRECTION").Key);
			// Runs last because IssueDate.Value, assigned above, is one of the format arguments
			// passed to the sequence.
			Number.Value = NumberSequences.Next(517, "{1:yy}", "{2}{0}-{1:yy}", new object[] { IssueDate.Value, "Н" });
		}

		/// <summary>
		/// Dispatches calculated columns by name. Any name not handled here goes to the base
		/// implementation.
		/// </summary>
		protected override void ComputeFieldValue(FieldDescriptor field, ContextArgs args) {
			string fieldName = Reader.GetName(global::Core.Holders.Names.GetKey(field));
			switch (fieldName) {
				case "PolicyRest":
					{
						// PolicyRest starts at zero. It stays zero when there is no Policy, no
						// calculated issue date, or a usedSum other than 0, 1 or 2. Example: with
						// usedSum 2 and a link whose rest is 1500, the result is 1500; with
						// usedSum 0, it is the contract program's SumRest balance instead.
						decimal rest = default(decimal);
						if (Policy != null) {
							// The as int? cast gives null when UsedSum holds no int, and such a
							// null matches none of the branches below.
							int? usedSum = GetCalculatedValue(UsedSumName) as int?;
							DateTime? issueDate = GetCalculatedValue(IssueDateName) as DateTime?;
							if (issueDate.HasValue) {
								PolicyLinkContractProgram link = (PolicyLinkContractProgram)GetCalculatedValue(PolicyLinkContractProgramName);
								if (usedSum == 1 || usedSum == 2) {
									if (link != null) {
										// For usedSum 1 or 2 the rest comes from the policy link,
										// so a missing link leaves the result at zero.
										rest = rest + Values.ToDecimal(link.SumRest().Rest);
									}
								} else if (usedSum == 0) {
									rest = rest + Values.ToDecimal(ContractProgram.SumRest.Balance);
								}
							}
						}

						ValueWriter.SetValue(field, rest);
						break;
					}

				case "PolicyLinkContractProgram":
					// The link is searched by Policy, ContractProgram and IssueDate, with the last
					// date argument left null.
					ValueWriter.SetValue(field, PolicyLinkSearch.Find(Policy, ContractProgram, IssueDate, default(DateTime?)));
					break;

				case "UsedSum":
					{
						// The field is marked as calculated before the lookup. If TryGet fails, no
						// value is written.
						field.IsCalculated = true;
						int usedSum;
						if (UsedSumSearch.TryGet(Policy, ContractProgram, IssueDate, out usedSum, default(DateTime?))) {
							ValueWriter.SetValue(field, usedSum);
						}

						break;
					}

				case "State":
					// State is 1 when ReserveExecuteInfo is set and 0 otherwise. Validate relies
					// on 0 to allow ValidThrough to change.
					ValueWriter.SetValue(field, ReserveExecuteInfo != null ? 1 : 0);
					break;

				default:
					base.ComputeFieldValue(field, args);
					break;
			}
		}

		/// <summary>
		/// Extra attributes are added only for validation requests. They include paths through
		/// references, so that Validate can read the LPU type, the account's balance and subject,
		/// the contract program's and link's subject units, and the LPU contract dates.
		/// </summary>
		public override AttributeSet GetRequiredAttributes(AttributeRequest request) {
			AttributeSet attributes = base.GetRequiredAttributes(request);
			if (request is ValidationContext) {
				attributes.Add(SummaName);
				attributes.Add(StateName);
				attributes.Add(SpentSumName);
				attributes.Add(IssueDateName);
				attributes.Add(TreatmentEndDateName);
				attributes.Add(TreatmentBeginDateName);
				attributes.Add(ColumnPath.Create(new ColumnKey[] { LpuName, Lpu2.LpuTypeColumn }));
				attributes.Add(ColumnPath.Create(new ColumnKey[] { AccountName, Account.BalanceKey }));
				attributes.Add(ColumnPath.Create(new ColumnKey[] { AccountName, Account.ContractSubjectKey }));
				attributes.Add(ColumnPath.Create(new ColumnKey[] { ContractProgramName, ContractProgram.contractSubjectUnitKey }));
				attributes.Add(ColumnPath.Create(new ColumnKey[] { ContractSubjectUnitName, ContractSubjectUnit.contractSubjectName }));
				// The account's own attributes are nested under Account because Validate merges
				// Account.GetValidationResult.
				attributes.GetNested(AccountName).AddRange(EntityAttributes.Get("RENVIFEN.ACCOUNT", request));
				attributes.Add(ColumnPath.Create(new ColumnKey[] { ContractSubjectLinkLpuContractName, ContractSubjectLinkLpuContract.ContractSubjectUnitKey }));
				// These begin and end date paths are the same ones Validate loads before comparing
				// them with IssueDate.
				attributes.Add(ColumnPath.Create(new ColumnKey[] { ContractSubjectLinkLpuContractName, ContractSubjectLinkLpuContract.LpuContractKey, LpuContract.BeginDateKey }));
				attributes.Add(ColumnPath.Create(new ColumnKey[] { ContractSubjectLinkLpuContractName, ContractSubjectLinkLpuContract.LpuContractKey, LpuContract.EndDateKey }));
				attributes.GetNested(LpuServiceLinkReservesName).AddRange(GetQueryAttributes((QueryResult)BufferHolder.GetDefinition("RENVIFEN.LPU_SERVICE_LINK_RESERVE").Query, request));
			}

			return attributes;
		}

		/// <summary>
		/// Errors accumulate on top of the base result. No check returns early, so one save can
		/// report several problems.
		/// </summary>
		protected override ValidationResult Validate(ValidationContext context) {
			ValidationResult result = base.Validate(context);
			// A null Summa is skipped. Zero or any negative amount adds an error.
			if (!Summa.IsNull && (Values.ToDecimal(Summa) <= decimal.Zero)) {
				result.AddError(this, SummaName, "Сумма направления должна быть больше нуля");
			}

			// The account's contract subject, when present, must equal the subject of
			// ContractSubjectUnit.
			if (Account != null && Account.ContractSubject() != null && !Equals(Account.ContractSubject(), ContractSubjectUnit.GetContractSubject())) {
				result.AddError(this, AccountName, "Неверно установлен счет направления");
			}

			// The LPU contract link and the contract program must both point to this direction's
			// ContractSubjectUnit.
			if (ContractSubjectLinkLpuContract != null && !Equals(ContractSubjectLinkLpuContract.ContractSubjectUnit(), ContractSubjectUnit)) {
				result.AddError(this, ContractSubjectLinkLpuContractName, "Неверно установлен договор с ЛПУ");
			}

			if (ContractProgram != null && !Equals(ContractProgram.ContractSubjectUnit, ContractSubjectUnit)) {
				result.AddError(this, ContractProgramName, "Неверно установлена программа страхования");
			}

			ValidateChildren(context, LpuServiceLinkReservesName, result);
			// On an existing direction, ValidThrough may change only while State is 0, meaning
			// ReserveExecuteInfo is not set.
			if (!IsNew() && ValidThrough.IsChanged && (int)GetCalculatedValue(StateName) != 0) {
				result.AddError(this, StateName, "Резерв должен находиться в статусе \"Ожидание выполнения\".");
			}

			// Example: with Summa 1000 and SpentSum 1200, an existing direction gets an error. A
			// SpentSum of zero, a null or non-positive Summa, or a new record skips this check.
			decimal spentSum = (decimal)GetCalculatedValue(SpentSumName);
			if (!IsNew() && !Summa.IsNull && (Values.ToDecimal(Summa) > decimal.Zero) && (spentSum > decimal.Zero) && (spentSum > Values.ToDecimal(Summa))) {
				result.AddError(this, SummaName, "Стоимость случаев по направлению превышает сумму направления");
			}

			if (Account != null) {
				// The account's validation result is merged whenever an account is set, not only
				// for new directions.
				result.Merge(Account.GetValidationResult(context));
				// The balance check applies to new directions only. With Summa 5000 and an account
				// balance of 4000, it adds an error.
				if (IsNew() && !Summa.IsNull && (Values.ToDecimal(Summa) > Values.ToDecimal(Account.Balance()))) {
					result.AddError(this, SummaName, "Превышен остаток по счету");
				}
			}

			// When the LPU type code is 2, TreatmentBeginDate becomes required.
			if (Lpu != null && !ResultHolder.GetLpuType(Lpu).IsNull && Numbers.ToInt32(ResultHolder.GetLpuType(Lpu)) == 2 && TreatmentBeginDate.IsNull) {
				result.AddError(this, TreatmentBeginDateName, "Обязательное поле");
			}

			// The contract-period check runs when ReserveExecuteInfo is not set, or when the LPU
			// contract link or IssueDate has changed.
			if (ReserveExecuteInfo == null || ColumnChanges.IsChanged(ColumnLookup.Get(Accessor.GetRecord(this), ContractSubjectLinkLpuContractName)) || IssueDate.IsChanged) {
				// Loads the contract end and begin dates along the link path. The returned values
				// are discarded, and LpuContract() reads the dates in the check below.
				_ = (DateTime)LoadValue(ColumnPath.Create(new ColumnKey[] { ContractSubjectLinkLpuContractName, ContractSubjectLinkLpuContract.LpuContractKey, LpuContract.EndDateKey }));
				_ = (DateTime)LoadValue(ColumnPath.Create(new ColumnKey[] { ContractSubjectLinkLpuContractName, ContractSubjectLinkLpuContract.LpuContractKey, LpuContract.BeginDateKey }));
				// Dates are compared by month start. A contract beginning on the 20th of a month
				// still covers a direction issued on the 3rd of that month, but not one issued in
				// the month before. A null IssueDate always adds this error.
				if (IssueDate.IsNull || ContractSubjectLinkLpuContract.LpuContract().BeginDate.MonthStart > IssueDate.MonthStart || ContractSubjectLinkLpuContract.LpuContract().EndDate.MonthStart < IssueDate.MonthStart) {
					result.AddError(this, ContractSubjectLinkLpuContractName, "Дата начала действия направления не соответствует сроку действия договора с ЛПУ");
				}
			}

			return result;
		}

		/// <summary>
		/// Runs once before first use of the class, so every static key is set before any property,
		/// calculation or validation refers to it.
		/// </summary>
		static Direction() {
			DirectionIdName = ColumnKeyProvider.GetColumn("DirectionID");
			SummaName = ColumnKeyProvider.GetColumn("Summa");
			IssueDateName = ColumnKeyProvider.GetColumn("IssueDate");
			ValidThroughName = ColumnKeyProvider.GetColumn("ValidThrough");
			NumberName = ColumnKeyProvider.GetColumn("Number");
			MakeDateName = ColumnKeyProvider.GetColumn("MakeDate");
			TreatmentBeginDateName = ColumnKeyProvider.GetColumn("TreatmentBeginDate");
			TreatmentEndDateName = ColumnKeyProvider.GetColumn("TreatmentEndDate");
			SpentSumName = ColumnKeyProvider.GetColumn("SpentSum");
			HistoryUsedSumName = ColumnKeyProvider.GetColumn("HistoryUsedSum");
			PolicyName = ColumnKeyProvider.GetColumn("Policy");
			UsersName = ColumnKeyProvider.GetColumn("Users");
			ContractProgramName = ColumnKeyProvider.GetColumn("ContractProgram");
			ContractSubjectLinkLpuContractName = ColumnKeyProvider.GetColumn("ContractSubjectLinkLpuContract");
			ContractSubjectUnitName = ColumnKeyProvider.GetColumn("ContractSubjectUnit");
			LpuName = ColumnKeyProvider.GetColumn("Lpu");
			AccountName = ColumnKeyProvider.GetColumn("Account");
			MassDirectionName = ColumnKeyProvider.GetColumn("MassDirection");
			RealCSLpuContractName = ColumnKeyProvider.GetColumn("RealCSLpuContract");
			ReserveExecuteInfoName = ColumnKeyProvider.GetColumn("ReserveExecuteInfo");
			SumRestName = ColumnKeyProvider.GetColumn("SumRest");
			SchetSluchTaxName = ColumnKeyProvider.GetColumn("SchetSluchTax");
			LpuServiceLinkReservesName = ColumnKeyProvider.GetColumn("LpuServiceLinkReserves");
			SchetSluchsName = ColumnKeyProvider.GetColumn("SchetSluchs");
			DirectionSumHistoryName = ColumnKeyProvider.GetColumn("DirectionSumHistory");
			PolicyRestName = ColumnKeyProvider.GetColumn("PolicyRest");
			PolicyLinkContractProgramName = ColumnKeyProvider.GetColumn("PolicyLinkContractProgram");
			UsedSumName = ColumnKeyProvider.GetColumn("UsedSum");
			StateName = ColumnKeyProvider.GetColumn("State");
		}
	}
}
