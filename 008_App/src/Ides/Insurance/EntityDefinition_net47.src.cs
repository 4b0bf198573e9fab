/*
 * Maps three record types (program info, scheduled payment and trustee payment) onto persistent
 * entities, each bound to a definition name and loaded through its own query and identity-query
 * classes. Getters fetch the current record with Accessor.GetRecord, read a named column and cast
 * it; reference columns also pass through Converter.ToEntity, and setters hand the column holder
 * and new value to ValueWriter. ScheduledPayment adds behaviour on top: it computes a numeric
 * State from its linked payments and due date, and colours an unpaid overdue row as an error. It
 * also names the attribute paths each kind of request needs, and on validation checks the
 * schedule's counted payments against the agreement amount.
 */
namespace Ides.Insurance {
	using System;
	using System.Runtime.Serialization;
	using Persistence;
	using Definitions;
	using Sessions;
	using Collections2;
	using Identifiers;
	using Amounts;
	using Contractors3;
	using WarrantyPrograms;
	using MedicalServices;
	using Acts;
	using Columns;
	using Core.Holders;
	
	[Serializable]
	public partial class ProgramInfo : PersistentObject {
		/// <summary>
		/// Column keys are resolved once, when the type initialises, from the same names the
		/// accessors below pass as string literals; renaming a column means changing both places.
		/// </summary>
		public static readonly ColumnKey programInfoIdColumn = ColumnKeyProvider.GetColumn("ProgramInfoID");
		public static readonly ColumnKey insurancePremiumColumn = ColumnKeyProvider.GetColumn("InsurancePremium");
		public static readonly ColumnKey contractorInfoColumn = ColumnKeyProvider.GetColumn("ContractorInfo");
		public static readonly ColumnKey warrantyProgramColumn = ColumnKeyProvider.GetColumn("WarrantyProgram");
		public static readonly ColumnKey medicalServiceGroupColumn = ColumnKeyProvider.GetColumn("MedicalServiceGroup");
		public static readonly ColumnKey programInfoColumn = ColumnKeyProvider.GetColumn("ProgramInfo");
		public static readonly ColumnKey contractProgramColumn = ColumnKeyProvider.GetColumn("ContractProgram");
		public static readonly ColumnKey programInfoListColumn = ColumnKeyProvider.GetColumn("ProgramInfos");
		/// <summary>
		/// The public constructor binds a new instance to the definition name; the protected ones
		/// serve subclasses, loading by key within a partition, and deserialisation.
		/// </summary>
		public ProgramInfo() : base(@"IDES.PROGRAM_INFO") {}
		protected ProgramInfo(string DataName) : base(DataName) {}
		protected ProgramInfo(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue) {}
		protected ProgramInfo(SerializationInfo info, StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Loading by key goes through this type's own query class, while identity loads use the
		/// identity the context holds for this instance.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key) {
			return ProgramInfoQueries.Load(definition, partition, key);
		}
		protected override QueryResult CreateIdentityQuery() {
			return ProgramInfoIdentityQueries.Load(Context.GetIdentity(this));
		}
		public IdValue ProgramInfoId() {
			return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"ProgramInfoID");
		}
		public MoneyValue InsurancePremium() {
			return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"InsurancePremium");
		}
		/// <summary>
		/// Reference columns hold a stored value, not the entity, so the getter converts it with
		/// Converter.ToEntity before casting.
		/// </summary>
		public ContractorInfoEntity ContractorInfo() {
			return (ContractorInfoEntity)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"ContractorInfo"));
		}
		/// <summary>
		/// The setter does not replace the column value; it writes the new entity into the holder
		/// that GetColumnValue returns.
		/// </summary>
		public void SetContractorInfo(ContractorInfoEntity value) {
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"ContractorInfo"), value);
		}
		public WarrantyProgram WarrantyProgram() {
			return (WarrantyProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"WarrantyProgram"));
		}
		public void SetWarrantyProgram(WarrantyProgram value) {
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"WarrantyProgram"), value);
		}
		public MedicalServiceGroup MedicalServiceGroup() {
			return (MedicalServiceGroup)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"MedicalServiceGroup"));
		}
		public void SetMedicalServiceGroup(MedicalServiceGroup value) {
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"MedicalServiceGroup"), value);
		}
		/// <summary>
		/// This column points at another ProgramInfo, so one program info can link to a second
		/// record of the same type.
		/// </summary>
		public ProgramInfo LinkedProgramInfo() {
			return (ProgramInfo)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"ProgramInfo"));
		}
		public void SetLinkedProgramInfo(ProgramInfo value) {
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"ProgramInfo"), value);
		}
		/// <summary>
		/// The collection column is returned as a raw RecordList, without entity conversion, and
		/// has no setter.
		/// </summary>
		public RecordList ProgramInfoList() {
			return (RecordList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"ProgramInfos");
		}
	}
}
namespace Ides.Scheduling {
	using System;
	using System.Runtime.Serialization;
	using Persistence;
	using Definitions;
	using Sessions;
	using Collections2;
	using Identifiers;
	using Amounts;
	using Dates;
	using Insurance5;
	using Acts;
	using Rules2;
	using Visits;
	using Attributes;
	using Requests;
	using Displays;
	using Validation;
	using ValidationResults;
	using Columns;
	using Payments;
	using PaymentSchedules;
	using Ides.Trustee;
	using Ides.Agreements;
	using Core.Holders;
	
	[Serializable]
	public partial class ScheduledPayment : PersistentObject {
		/// <summary>
		/// These keys feed GetRequiredAttributes below, both alone and as the first or last link in
		/// attribute chains.
		/// </summary>
		public static readonly ColumnKey scheduledPaymentIdColumn = ColumnKeyProvider.GetColumn("ScheduledPaymentID");
		public static readonly ColumnKey amountColumn = ColumnKeyProvider.GetColumn("Amount");
		public static readonly ColumnKey dateColumn = ColumnKeyProvider.GetColumn("Date");
		public static readonly ColumnKey makeDateColumn = ColumnKeyProvider.GetColumn("MakeDate");
		public static readonly ColumnKey paymentScheduleColumn = ColumnKeyProvider.GetColumn("PaymentSchedule");
		public static readonly ColumnKey usersColumn = ColumnKeyProvider.GetColumn("Users");
		public static readonly ColumnKey paymentsColumn = ColumnKeyProvider.GetColumn("Payments");
		public static readonly ColumnKey stateColumn = ColumnKeyProvider.GetColumn("State");
		public ScheduledPayment() : base(@"IDES.SCHEDULED_PAYMENT") {}
		protected ScheduledPayment(string DataName) : base(DataName) {}
		protected ScheduledPayment(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue) {}
		protected ScheduledPayment(SerializationInfo info, StreamingContext context) : base(info, context) {}
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key) {
			return ScheduledPaymentQueries.Load(definition, partition, key);
		}
		protected override QueryResult CreateIdentityQuery() {
			return ScheduledPaymentIdentityQueries.Load(Context.GetIdentity(this));
		}
		public IdValue ScheduledPaymentId() {
			return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"ScheduledPaymentID");
		}
		public MoneyValue Amount() {
			return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"Amount");
		}
		public DateValue Date() {
			return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"Date");
		}
		public DateValue MakeDate() {
			return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"MakeDate");
		}
		public PaymentSchedule PaymentSchedule() {
			return (PaymentSchedule)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"PaymentSchedule"));
		}
		public void SetPaymentSchedule(PaymentSchedule value) {
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"PaymentSchedule"), value);
		}
		public UserRecord Users() {
			return (UserRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"Users"));
		}
		public void SetUsers(UserRecord value) {
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"Users"), value);
		}
		public RecordList Payments() {
			return (RecordList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"Payments");
		}
		/// <summary>
		/// The user and make-date writes run after the generic defaults, so on a new row they hold
		/// the current user and the creation time.
		/// </summary>
		protected override void InitializeDefaults() {
			EntityDefaults.Apply(this);
			ScheduledPaymentUsers.SetUsers(this, CurrentUser.Get());
			DateWriter.Write(ScheduledPaymentDates.GetMakeDate(this), DateTime.Now);
		}
		/// <summary>
		/// Only the State field is computed here; every other field goes to Fallback.ComputeValue
		/// at the end.
		/// </summary>
		protected override void ComputeFieldValue(FieldDescriptor field, ContextArgs args) {
			if (string.Equals(Reader.Read(Names.GetName(field)), @"State")) {
				// With no linked payments, State depends on the due date alone: 0 when it is today
				// or later, 4 when it has passed.
				if (Counts.Count(ScheduledPaymentLinks.GetPayments(this)) == 0) {
					DateTime due = DateReader.ToDateTime(ScheduledPaymentDates.GetDate(this));
					DateTime now;
					now = DateTime.Now;
					// The due date is compared with today's midnight, so a payment due today still
					// counts as not overdue (0). Only a due date before today gives 4.
					if (due >= now.Date) {
						ValueWriter.Write(field, 0);
						return;
					}
					ValueWriter.Write(field, 4);
					return;
				}
				// Starting from DateTime.MaxValue, the loop keeps the earliest payment date. For
				// example, payments on days 12 and 9 leave firstPaid at day 9.
				DateTime firstPaid = DateTime.MaxValue;
				foreach (Payment payment in ScheduledPaymentLinks.GetPayments(this))
				{
					if (firstPaid > DateReader.ToDateTime(PaymentDates.GetDate(payment))) {
						firstPaid = DateReader.ToDateTime(PaymentDates.GetDate(payment));
					}
				}
				// The earliest payment is compared with the scheduled date as full DateTime
				// values: equal gives 1 and earlier gives 2. With a due date of day 10 and
				// firstPaid of day 9, the result is 2.
				if (firstPaid == DateReader.ToDateTime(ScheduledPaymentDates.GetDate(this))) {
					ValueWriter.Write(field, 1);
					return;
				}
				if (firstPaid < DateReader.ToDateTime(ScheduledPaymentDates.GetDate(this))) {
					ValueWriter.Write(field, 2);
					return;
				}
				// Reached only when the earliest payment falls after the scheduled date, for
				// example a first payment on day 11 against day 10.
				ValueWriter.Write(field, 3);
				return;
			}
			Fallback.ComputeValue(this, field, args);
		}
		/// <summary>
		/// Two independent checks are made, so a request that is both a DisplayRequest and a
		/// ValidationContext receives both sets of paths.
		/// </summary>
		public override AttributeSet GetRequiredAttributes(AttributeRequest request) {
			AttributeSet result = EntityRequiredAttributes.Get(this, request);
			if (request is DisplayRequest) {
				result.Add(AttributePaths.FromColumn(paymentsColumn));
				// Display needs payments and date because both the State computation and the
				// COLOR_TYPE attribute read them.
				result.Add(AttributePaths.FromColumn(dateColumn));
			}
			// The validation paths mirror what Validate walks: schedule, sibling scheduled
			// payments, their payments' amounts and trustee links, and the agreement amount.
			if (request is ValidationContext) {
				result.Add(AttributePaths.FromColumn(amountColumn));
				result.Add(AttributeChains.FromColumns(new ColumnKey[]{paymentScheduleColumn, PaymentSchedules.PaymentSchedule.scheduledPaymentsKey, paymentsColumn, Payment.amountKey}));
				result.Add(AttributeChains.FromColumns(new ColumnKey[]{paymentScheduleColumn, PaymentSchedules.PaymentSchedule.scheduledPaymentsKey, paymentsColumn, EntityTypeFilters.ForEntity("IDES.TRUSTEE_PAYMENT"), TrusteePayment.paymentColumn}));
				result.Add(AttributeChains.FromColumns(new ColumnKey[]{paymentScheduleColumn, PaymentSchedules.PaymentSchedule.agreementKey, Agreement2.AmountColumn}));
			}
			return result;
		}
		/// <summary>
		/// ERROR is returned only when there are no payments and the due date is strictly before
		/// today, which is the same case as State 4. Every other case uses the generic attribute
		/// value.
		/// </summary>
		public override string GetCustomAttribute(string fieldName, string attributeName) {
			if (string.Equals(attributeName, @"COLOR_TYPE") && Counts.Count(ScheduledPaymentLinks.GetPayments(this)) == 0) {
				if (DateReader.ToDateTime(ScheduledPaymentDates.GetDate(this)) < DateTime.Now.Date) {
					return @"ERROR";
				}
			}
			return EntityFieldValues.Get(this, fieldName, attributeName);
		}
		/// <summary>
		/// The sum check runs only when this row has a non-empty amount and belongs to a schedule.
		/// </summary>
		protected override ValidationResult Validate(ValidationContext context) {
			ValidationResult result = EntityValidation.Validate(this, context);
			if (!MoneyChecks.IsEmpty(ScheduledPaymentAmounts.GetAmount(this)) && ScheduleLookup.GetSchedule(this) != null) {
				decimal paid = 0;
				// The sum covers the payments of every scheduled payment in the schedule, this one
				// included, not just this row's own payments.
				foreach (ScheduledPayment scheduled in ScheduleEntries.GetScheduledPayments(ScheduleLookup.GetSchedule(this)))
				{
					foreach (Payment payment in ScheduledPaymentLinks.GetPaymentList(scheduled))
					{
						TrusteePayment trusteePayment = payment as TrusteePayment;
						// A payment is counted unless it is a TrusteePayment for which
						// TrusteeLinks.GetPayment returns a value. For example, plain payments of
						// 300 and 200 plus such a trustee payment of 100 give paid = 500.
						if (trusteePayment == null || TrusteeLinks.GetPayment(trusteePayment) == null) {
							paid = paid + Values.ToDecimal(PaymentAmounts.GetAmount(payment));
						}
					}
				}
				// The agreement amount is cast directly to decimal. With paid = 500 and a limit of
				// 450, an error is attached to the amount column.
				decimal limit = (decimal)ColumnValues.Get(ScheduleAgreements.GetAgreement(ScheduleLookup.GetSchedule(this)), Agreement2.AmountColumn);
				if (paid > limit) {
					ValidationErrors.Add(result, this, amountColumn, @"Превышена стоимость соглашения");
				}
			}
			return result;
		}
	}
}
namespace Ides.Trustee {
	using System;
	using System.Runtime.Serialization;
	using Definitions;
	using Sessions;
	using Collections2;
	using Payments;
	using Attributes;
	using Requests;
	using Columns;
	using Core.Holders;
	
	/// <summary>
	/// A payment subtype with its own definition name that can reference another Payment through
	/// the Payment column.
	/// </summary>
	[Serializable]
	public class TrusteePayment : Payment {
		/// <summary>
		/// This key is the final link of the validation chain ScheduledPayment builds after
		/// filtering payments to the trustee type.
		/// </summary>
		public static readonly ColumnKey paymentColumn = ColumnKeyProvider.GetColumn("Payment");
		public TrusteePayment() : base(@"IDES.TRUSTEE_PAYMENT") {}
		protected TrusteePayment(string DataName) : base(DataName) {}
		protected TrusteePayment(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue) {}
		protected TrusteePayment(SerializationInfo info, StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Loads through the trustee payment's own query, as the other entities load through theirs.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key) {
			return TrusteePaymentQueries.Load(definition, partition, key);
		}
		protected override QueryResult CreateIdentityQuery() {
			return TrusteePaymentIdentityQueries.Load(Context.GetIdentity(this));
		}
		/// <summary>
		/// The getter reads the Payment column, converts it to an entity and casts it to Payment.
		/// </summary>
		public Payment Payment2() {
			return (Payment)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"Payment"));
		}
		public void SetPayment2(Payment value) {
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), @"Payment"), value);
		}
		/// <summary>
		/// Attribute requirements and custom attributes are delegated to the payment-level helpers,
		/// passing this instance.
		/// </summary>
		public override AttributeSet GetRequiredAttributes(AttributeRequest request) {
			return PaymentRequiredAttributes.Get(this, request);
		}
		public override string GetCustomAttribute(string fieldName, string attributeName) {
			return PaymentFieldValues.Get(this, fieldName, attributeName);
		}
	}
}
