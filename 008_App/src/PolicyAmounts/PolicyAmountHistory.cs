/*
 * Records one change of a policy's insured sum: an introduction date, a signed amount, a reason
 * and a reference to the owning PolicyLinkContractProgram. GetRequiredAttributes and Validate work
 * as a pair. For a validation request, the first adds the path from the link through its SumRest
 * to the rest value. The second reads that rest while checking the amount. The checks run only
 * when the entity has changed and base validation found no errors. They reject an introduction
 * date before today and a negative amount that would take the link's remaining sum below zero.
 */
namespace PolicyAmounts {
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	using Core.Holders;
		
		/// <summary>
		/// История изменения страховой суммы по полису
		/// </summary>
		[Serializable]
		public partial class PolicyAmountHistory : DataModel.EntityBase {
			/// <summary>
			/// The parent link asks child attributes for "RENVIFEN.POLICY_AMOUNT_HISTORY", so this
			/// name and that request must stay equal.
			/// </summary>
			public PolicyAmountHistory() : base("RENVIFEN.POLICY_AMOUNT_HISTORY") {
			}
			
			protected PolicyAmountHistory(string DataName): base(DataName) {
			}
			
			protected PolicyAmountHistory(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) {
			}
			
			protected PolicyAmountHistory(SerializationInfo info, StreamingContext context): base(info, context) {
			}
			
			protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object pkValue) {
				return PolicyAmountHistoryLoader.Create(definition, partition, pkValue);
			}
			
			protected override Collections2.QueryResult CreateIdentityQuery() {
				return PolicyAmountHistoryQuery.Create(Context.GetIdentity(this));
			}
			
			public Identifiers.IdValue PolicyAmountHistoryId() {
				// Cast of the raw column holder; any other stored type throws
				// InvalidCastException.
				return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyAmountHistoryID");
			}
			
			public Dates.DateValue IntroductionDateValue() {
				// IntroductionDate holder; Validate compares its value against today's date.
				return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IntroductionDate");
			}
			
			public global::Amounts.MoneyValue AmountValue() {
				// Signed amount: a negative value reduces the sum and is checked against the
				// link's rest in Validate.
				return (global::Amounts.MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Amount");
			}
			
			public Quantities.TextValue ReasonValue() {
				return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Reason");
			}
			
			public global::PolicyLinks.PolicyLinkContractProgram PolicyLink() {
				// Reference to the owning link entity, resolved through Converter.ToEntity.
				return (global::PolicyLinks.PolicyLinkContractProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyLinkContractProgram"));
			}
			
			public void PolicyLink(global::PolicyLinks.PolicyLinkContractProgram value) {
				ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyLinkContractProgram"), value);
			}
			
			public override Attributes.AttributeSet GetRequiredAttributes(Requests.AttributeRequest request) {
				// Starts from the default attribute set, then widens it only for validation
				// requests.
				Attributes.AttributeSet attributes = RequiredAttributeDefaults.Get(this, request);
				if (request is global::Validation.ValidationContext) {
					// Loads the chain link → SumRest → Rest in one group, so that Validate can
					// read the rest amount through PolicyLinkAccessor and SumRestAccessor.
					attributes.Add(AttributeGroups.Create(new Columns.ColumnKey[]{PolicyLinkContractProgramColumn, global::PolicyLinks.PolicyLinkContractProgram.SumRestColumn, SumRestModels.SumRest.RestColumn}));
				}
				return attributes;
			}
			
			protected override Results.ValidationResult Validate(global::Validation.ValidationContext context) {
				Results.ValidationResult result = BaseValidation.Validate(this, context);
				// Unchanged entities, and entities that already failed base rules, get no further
				// messages from these checks.
				if (EntityStates.IsChanged(this) && ValidationCounts.ErrorCount(result) == 0) {
					// Only the date part of now is used, so a date of today passes and yesterday
					// fails.
					if (DateValues.GetValue(IntroductionDateAccessor.Get(this)) < DateTime.Now.Date) {
						ValidationErrors.Add(result, this, IntroductionDateColumn, "Не может быть меньше текущей даты");
					}
					// Only negative amounts are checked. With a rest of 200, an amount of -300
					// gives -100 and is rejected, while -150 gives 50 and passes; positive amounts
					// are never compared.
					if ((Values.GetDecimal(AmountAccessor.Get(this)) < decimal.Zero) && ((Values.GetDecimal(RestAmountAccessor.Get(SumRestAccessor.FromLink(PolicyLinkAccessor.Get(this)))) + Values.GetDecimal(AmountAccessor.Get(this))) < decimal.Zero)) {
						ValidationErrors.Add(result, this, AmountColumn, "Не может быть меньше остатка");
					}
				}
				return result;
			}
			
			static PolicyAmountHistory() {
				// Column keys are resolved once per type, using the same names the accessors pass
				// as strings.
				PolicyAmountHistoryIdColumn = ColumnKeyProvider.GetColumn("PolicyAmountHistoryID");
				IntroductionDateColumn = ColumnKeyProvider.GetColumn("IntroductionDate");
				AmountColumn = ColumnKeyProvider.GetColumn("Amount");
				ReasonColumn = ColumnKeyProvider.GetColumn("Reason");
				PolicyLinkContractProgramColumn = ColumnKeyProvider.GetColumn("PolicyLinkContractProgram");
			}
		}
}
