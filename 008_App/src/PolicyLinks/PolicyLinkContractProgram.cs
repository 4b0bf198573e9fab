/*
 * Links a policy to a contract program. It holds an amount, an effective date, a flag, a code
 * value, a SumRest and two child lists: amount history entries and personal sum programs.
 * LoadDefault and LoadByKey create or load an instance through global factories, or through
 * partition-scoped ones when a partition is given. InitializeDefaults fills starting values and
 * attaches a newly created SumRest. ComputeFieldValue derives PersonalRest from the rest amount,
 * adding the policy program's baseline sum when that program matches this link's contract program.
 * Validate checks the effective date against the policy start, requires at least one personal sum
 * program, then validates both child lists. GetRequiredAttributes loads what those checks need.
 */
namespace PolicyLinks {
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	using Core.Holders;

	[Serializable()]
	public partial class PolicyLinkContractProgram : Persistence.PersistentObject {
		/// <summary>
		/// LoadDefault and LoadByKey use this same definition literal, so all three must stay
		/// equal.
		/// </summary>
		public PolicyLinkContractProgram() : base("RENVIFEN.POLICY_LINK_CONTRACT_PROGRAM") {
		}
		
		protected PolicyLinkContractProgram(string DataName): base(DataName) {
		}
		
		/// <summary>
		/// Used when an existing record is materialised from a definition, a partition and a
		/// primary key.
		/// </summary>
		protected PolicyLinkContractProgram(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) {
		}
		
		protected PolicyLinkContractProgram(SerializationInfo info, StreamingContext context): base(info, context) {
		}
		
		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object pkValue) {
			// Loading by key is delegated to PolicyLinkContractProgramLoader.
			return PolicyLinkContractProgramLoader.Create(definition, partition, pkValue);
		}
		
		protected override Collections2.QueryResult CreateIdentityQuery() {
			return PolicyLinkContractProgramQuery.Create(Context.GetIdentity(this));
		}
		
		public Identifiers.IdValue PolicyLinkContractProgramId() {
			return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyLinkContractProgramID");
		}
		
		public global::Amounts.MoneyValue Amount() {
			return (global::Amounts.MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Amount");
		}
		
		public Dates.DateValue EffectiveDate() {
			return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EffectiveDate");
		}
		
		public global::Flags.BoolValue SoftPersonalSum() {
			return (global::Flags.BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SoftPersonalSum");
		}
		
		/// <summary>
		/// Code value; InitializeDefaults sets it to 1 for new instances.
		/// </summary>
		public ActCatalog.CodeValue UsedSum() {
			return (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "UsedSum");
		}
		
		public Policies.Policy2 LinkedPolicy() {
			return (Policies.Policy2)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Policy"));
		}
		
		public void LinkedPolicy(Policies.Policy2 value) {
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Policy"), value);
		}
		
		public SumRestModels.SumRest SumRest() {
			// Converted to an entity; InitializeDefaults creates and assigns one, so new instances
			// start with a SumRest.
			return (SumRestModels.SumRest)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest"));
		}
		
		public void SumRest(SumRestModels.SumRest value) {
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest"), value);
		}
		
		public Acts.EntityList PolicyAmountHistories() {
			// The column name is spelled "PolicyAmountHistorys" here and in the static
			// constructor, and the two must match.
			return (Acts.EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyAmountHistorys");
		}
		
		public Acts.EntityList PersonalSumPrograms() {
			return (Acts.EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PersonalSumPrograms");
		}
		
		/// <summary>
		/// Without a partition, the instance comes from ObjectFactory. With one, it is created
		/// inside that partition. In both cases the initialize flag is passed through unchanged.
		/// </summary>
		public static PolicyLinkContractProgram LoadDefault(bool initialize = true, Sessions.Partition partition = null) {
			if (partition == null) {
				return (PolicyLinkContractProgram)ObjectFactory.Create("RENVIFEN.POLICY_LINK_CONTRACT_PROGRAM", initialize);
			}
			else {
				return (PolicyLinkContractProgram)ContextFactory.Create(partition, "RENVIFEN.POLICY_LINK_CONTRACT_PROGRAM", initialize);
			}
		}
		
		/// <summary>
		/// Same split as LoadDefault: a global session load without a partition, a partition-scoped
		/// load with one.
		/// </summary>
		public static PolicyLinkContractProgram LoadByKey(object key, Sessions.Partition partition = null) {
			if (partition == null) {
				return (PolicyLinkContractProgram)SessionFactory.Load("RENVIFEN.POLICY_LINK_CONTRACT_PROGRAM", key);
			}
			else {
				return (PolicyLinkContractProgram)ContextSessionFactory.Load(partition, "RENVIFEN.POLICY_LINK_CONTRACT_PROGRAM", key);
			}
		}
		
		protected override void InitializeDefaults() {
			// Base defaults run first, so the assignments below override anything they set.
			BaseDefaults.InitializeDefaults(this);
			MoneyWriter.Set(LinkAmountAccessor.Get(this), decimal.Zero);
			CodeWriter.Set(UsedSumAccessor.Get(this), 1);
			// Today's date without a time part, which passes Validate's comparison whenever the
			// policy starts today or earlier.
			DateWriter.Set(EffectiveDateAccessor.Get(this), DateTime.Now.Date);
			BoolWriter.Set(SoftPersonalSumAccessor.Get(this), false);
			// The SumRest is created, initialised, in the link's own partition.
			SumRestSetter.Set(this, (SumRestModels.SumRest)ContextFactory.Create(EntityPartitions.Get(this), "RENVIFEN.SUM_REST", true));
			// Must follow the previous line, because it sets the rest type on the SumRest just
			// assigned. The type is loaded by a key resolved from the buffer stored under this
			// definition's name.
			RestTypeWriter.Set(SumRestAccessor.Get(this), (App.RestTypes.RestType)ContextSessionFactory.Load(EntityPartitions.Get(this), "RENVIFEN.REST_TYPE", DefaultKeys.Resolve(BufferHolder.Get("RENVIFEN.POLICY_LINK_CONTRACT_PROGRAM"))));
		}
		
		public override Attributes.AttributeSet GetRequiredAttributes(Requests.AttributeRequest request) {
			Attributes.AttributeSet attributes = RequiredAttributeDefaults.Get(this, request);
			// Only validation requests get the extra attributes; any other request receives just
			// the defaults.
			if (request is global::Validation.ValidationContext) {
				attributes.Add(SingleAttributes.Create(EffectiveDateColumn));
				// Policy and its issue date are loaded together in one group.
				attributes.Add(AttributeGroups.Create(new Columns.ColumnKey[]{PolicyColumn, Policies.Policy2.IssueDateColumn}));
				// Child requests are made under the children's definition names. Each child's own
				// GetRequiredAttributes then runs; PolicyAmountHistory, for example, adds the link
				// → SumRest → rest path.
				AttributeChildren.Assign(AttributeSetChildren.Get(attributes, PersonalSumProgramsColumn), ChildAttributeRequests.Create("RENVIFEN.PERSONAL_SUM_PROGRAM", request));
				AttributeChildren.Assign(AttributeSetChildren.Get(attributes, PolicyAmountHistoriesColumn), ChildAttributeRequests.Create("RENVIFEN.POLICY_AMOUNT_HISTORY", request));
			}
			return attributes;
		}
		
		protected override void ComputeFieldValue(Rules2.FieldDescriptor field, Visits.ContextArgs args) {
			// Only PersonalRest is computed here; every other field goes to Fallback.Compute.
			if (string.Equals(Reader.ReadName(Names.GetName(field)), "PersonalRest")) {
				global::Amounts.MoneyValue personalRest = (global::Amounts.MoneyValue)field;
				// Starts from the SumRest rest amount.
				MoneyWriter.Set(personalRest, Values.GetDecimal(RestAmountAccessor.Get(SumRestAccessor.Get(this))));
				// Example: a rest of 1000 and a baseline sum of 500 give 1500 when the policy's
				// program matches ContractProgram. If the policy has no program, or a different
				// one, the result stays 1000.
				if ((object)PolicyProgramAccessor.Get(LinkedPolicyAccessor.Get(this)) != null && ProgramComparer.AreSame(ProgramOfAccessor.Get(PolicyProgramAccessor.Get(LinkedPolicyAccessor.Get(this))), AttributeValues.GetReference(this, ContractProgramColumn))) {
					MoneyWriter.Set(personalRest, Values.GetDecimal(personalRest) + ((decimal)AttributeValues.GetValue(PolicyProgramAccessor.Get(LinkedPolicyAccessor.Get(this)), App.Examinations.BaselineExamination.SumColumn)));
					return;
				}
			}
			else {
				Fallback.Compute(this, field, args);
			}
		}
		
		protected override Results.ValidationResult Validate(global::Validation.ValidationContext context) {
			Results.ValidationResult result = BaseValidation.Validate(this, context);
			// Skipped when no effective date is set; both sides compare date parts only, so an
			// effective date on the policy start day passes.
			if (!DateChecks.IsEmpty(EffectiveDateAccessor.Get(this))) {
				if (DateValues.GetValue(PolicyStartAccessor.Get(LinkedPolicyAccessor.Get(this))).Date > DateValues.GetValue(EffectiveDateAccessor.Get(this)).Date) {
					ValidationErrors.Add(result, this, EffectiveDateColumn, "Не может быть раньше даты начала полиса");
				}
			}
			// An empty list adds a required-field error, but child validation below still runs.
			if (Counts.Count(PersonalSumProgramsAccessor.Get(this)) == 0) {
				ValidationErrors.Add(result, this, PersonalSumProgramsColumn, "Обязательное поле");
			}
			// Children are validated after the link's own checks, and their errors are appended to
			// the same result.
			ChildValidation.Validate(this, context, PersonalSumProgramsColumn, result);
			ChildValidation.Validate(this, context, PolicyAmountHistoriesColumn, result);
			return result;
		}
		
		static PolicyLinkContractProgram() {
			// Column keys are resolved once per type, using the same names the accessors pass as
			// strings.
			PolicyLinkContractProgramIdColumn = ColumnKeyProvider.GetColumn("PolicyLinkContractProgramID");
			AmountColumn = ColumnKeyProvider.GetColumn("Amount");
			EffectiveDateColumn = ColumnKeyProvider.GetColumn("EffectiveDate");
			SoftPersonalSumColumn = ColumnKeyProvider.GetColumn("SoftPersonalSum");
			UsedSumColumn = ColumnKeyProvider.GetColumn("UsedSum");
			PolicyColumn = ColumnKeyProvider.GetColumn("Policy");
			ContractProgramColumn = ColumnKeyProvider.GetColumn("ContractProgram");
			SumRestColumn = ColumnKeyProvider.GetColumn("SumRest");
			PolicyAmountHistoriesColumn = ColumnKeyProvider.GetColumn("PolicyAmountHistorys");
			PersonalSumProgramsColumn = ColumnKeyProvider.GetColumn("PersonalSumPrograms");
			PersonalRestColumn = ColumnKeyProvider.GetColumn("PersonalRest");
		}
	}
}
