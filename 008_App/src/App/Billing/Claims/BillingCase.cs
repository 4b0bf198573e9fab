/*
 * Defines a persistent entity bound to the "IDES.SCHET_SLUCH" definition, whose typed properties
 * read column values from the record that Core.Holders.Accessor returns for the instance, while
 * association setters write back into those column values. Static factories create or load
 * instances, either through the default factories or inside a given partition, and
 * InitializeDefaults seeds each new instance with a medical-terms reference, a count and a freshly
 * created SumRest. ComputeFieldValue produces the computed fields PolicyLinkContractProgram and
 * UsedSum, then reads them back as attributes when it computes PolicyRest. GetRequiredAttributes
 * lists the column paths that Validate and GetCustomAttribute later read, so a new check in either
 * usually needs a matching path there. Column keys are resolved once in the static constructor and
 * shared by every instance.
 */
namespace App.Billing.Claims
{
	[global::System.Serializable]
	public partial class BillingCase : global::Persistence.PersistentObject
	{
		
		/// <summary>
		/// The parameterless constructor binds to the same definition name that GetSchetSluch and
		/// LoadSchetSluch pass to the factories, so instances built either way share one
		/// definition.
		/// </summary>
		public BillingCase():base("IDES.SCHET_SLUCH"){}
		/// <summary>
		/// Lets a derived type bind the same shape to another definition name.
		/// </summary>
		protected BillingCase(string DataName):base(DataName){}
		/// <summary>
		/// Used when the persistence layer materialises an existing row: the definition, the
		/// partition that owns it and the primary key value are passed straight to the base class.
		/// </summary>
		protected BillingCase(global::Definitions.EntityDefinition od, global::Sessions.Partition apartment, object pkValue) :base(od,apartment,pkValue){}
		/// <summary>
		/// Deserialization constructor required by the Serializable attribute; all state is
		/// restored by the base class.
		/// </summary>
		protected BillingCase(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#region Attributes & Operations

		/// <summary>
		/// Builds the query that loads this entity's data for a given definition, partition and
		/// key, delegating to CaseQueries rather than to the base implementation.
		/// </summary>
		protected override global::Collections2.QueryResult CreateQuery(global::Definitions.EntityDefinition definition, global::Sessions.Partition partition, object key){return Core.Holders.CaseQueries.Create(definition,partition,key);}
		/// <summary>
		/// The identity query is derived from the identity the context reports for this instance,
		/// so it can only be built once that identity exists.
		/// </summary>
		protected override global::Collections2.QueryResult CreateIdentityQuery()
		{
			return Core.Holders.SchemeQueries.Create(Core.Holders.Context.GetIdentity(this));
		}	

   #region Атрибуты



        /// <summary>
        /// Each attribute getter resolves its column by string name on every call and casts the
        /// stored value object; a name that does not match the definition's column, or a stored
        /// value of another type, fails at the cast or lookup rather than at compile time.
        /// </summary>
        public global::Identifiers.IdValue SchetSluchID
        {
            get { return (global::Identifiers.IdValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetSluchID"); }
        }

        /// <summary>
        /// IDCASE is also the field that Validate attaches the contract-link acceptance errors to.
        /// </summary>
        public Identifiers2.IdValue IDCASE
        {
            get { return (Identifiers2.IdValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IDCASE"); }
        }

		public global::Quantities.TextValue NHISTORY
        {
            get { return (global::Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NHISTORY"); }
        }

        /// <summary>
        /// DATE_1 doubles as the reference date for the computed UsedSum and
        /// PolicyLinkContractProgram fields; when it is null those computations fall back to
        /// today's date.
        /// </summary>
        public global::Dates.DateValue DATE_1
        {
            get { return (global::Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATE_1"); }
        }

		/// <summary>
		/// DATE_2 must not be earlier than DATE_1 when both are set; Validate reports the violation
		/// on DATE_1.
		/// </summary>
		public global::Dates.DateValue DATE_2
        {
            get { return (global::Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATE_2"); }
        }

        /// <summary>
        /// SUMV is the amount compared against the direction's remaining sum in Validate.
        /// </summary>
        public global::Amounts.MoneyValue SUMV
        {
            get { return (global::Amounts.MoneyValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SUMV"); }
        }

		public global::Amounts.MoneyValue SUMP
        {
            get { return (global::Amounts.MoneyValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SUMP"); }
        }

        public global::Amounts.MoneyValue SANK_MEK
        {
            get { return (global::Amounts.MoneyValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SANK_MEK"); }
        }

		public global::Amounts.MoneyValue SANK_MEE
        {
            get { return (global::Amounts.MoneyValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SANK_MEE"); }
        }

        public global::Amounts.MoneyValue SANK_EKMP
        {
            get { return (global::Amounts.MoneyValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SANK_EKMP"); }
        }

		public global::Quantities.TextValue COMENTSL
        {
            get { return (global::Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "COMENTSL"); }
        }

        public global::Quantities.TextValue DIAGN
        {
            get { return (global::Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DIAGN"); }
        }

		public global::Quantities.TextValue WarProgNumber
        {
            get { return (global::Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "WarProgNumber"); }
        }

        public global::Quantities.TextValue LpuServiceNumber
        {
            get { return (global::Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LpuServiceNumber"); }
        }

		public global::Quantities.TextValue DoctorCode
        {
            get { return (global::Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DoctorCode"); }
        }

        public global::Quantities.TextValue Diagnosis
        {
            get { return (global::Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Diagnosis"); }
        }

		/// <summary>
		/// Although named Count, this is a money-typed value; InitializeDefaults sets it to 1 for
		/// every new instance.
		/// </summary>
		public global::Amounts.MoneyValue Count
        {
            get { return (global::Amounts.MoneyValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Count"); }
        }

        public global::Quantities.TextValue LpuDogNum
        {
            get { return (global::Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LpuDogNum"); }
        }

		public global::Quantities.TextValue PRVS
        {
            get { return (global::Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PRVS"); }
        }

        public global::Quantities.TextValue NurseCode
        {
            get { return (global::Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NurseCode"); }
        }

		public global::Quantities.TextValue DirectionNumber
        {
            get { return (global::Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DirectionNumber"); }
        }

		/// <summary>
		/// OPLATA and HistoryUsedSum are read-only code values taken from the record like the other
		/// attributes.
		/// </summary>
		public global::ActCatalog.CodeValue OPLATA
        {
            get { return (global::ActCatalog.CodeValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "OPLATA"); }
        }

		public global::ActCatalog.CodeValue HistoryUsedSum
        {
            get { return (global::ActCatalog.CodeValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "HistoryUsedSum"); }
        }

		

		#endregion  Атрибуты
		#region Ассоциации
	
		/// <summary>
		/// Association getters pass the stored column value through Converter.ToEntity before
		/// casting, and setters hand the new entity to ValueWriter on that same column value
		/// object, so the record's value is updated in place rather than replaced. SchetZap is the
		/// hub for most rules below: the policy and the invoice kind are both reached through it.
		/// </summary>
		public BillingRecords.BillingRecord SchetZap
		{
			get { return (BillingRecords.BillingRecord)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetZap")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetZap"), value); }
		}

		/// <summary>
		/// Same getter and setter pattern as SchetZap, for the LpuService reference.
		/// </summary>
		public global::App.Services.LpuService LpuService
		{
			get { return (global::App.Services.LpuService)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LpuService")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LpuService"), value); }
		}

		/// <summary>
		/// ContractProgram's contract subject must match the policy's in Validate, and the program
		/// supplies the extra rest used for PolicyRest.
		/// </summary>
		public global::Insurance.ContractPrograms.ContractProgram ContractProgram
		{
			get { return (global::Insurance.ContractPrograms.ContractProgram)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractProgram")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractProgram"), value); }
		}

		public global::App.LpuDoctors.LpuDoctor LpuDoctor
		{
			get { return (global::App.LpuDoctors.LpuDoctor)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LpuDoctor")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LpuDoctor"), value); }
		}

		/// <summary>
		/// The flags of this link decide in Validate whether cases with or without a Direction are
		/// accepted.
		/// </summary>
		public global::ContractSubjectLinks.ContractSubjectLinkLpuContract ContractSubjectLinkLpuContract
		{
			get { return (global::ContractSubjectLinks.ContractSubjectLinkLpuContract)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractSubjectLinkLpuContract")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractSubjectLinkLpuContract"), value); }
		}

		public global::Billing.Speciality.Speciality2 V004Speciality
		{
			get { return (global::Billing.Speciality.Speciality2)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "V004Speciality")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "V004Speciality"), value); }
		}

		public global::Billing.MedicalRequestItem MedicalRequestItem
		{
			get { return (global::Billing.MedicalRequestItem)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalRequestItem")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalRequestItem"), value); }
		}

		/// <summary>
		/// USL_OK is assigned during InitializeDefaults, so a newly created instance starts with it
		/// set.
		/// </summary>
		public global::MedicalData.MedicalTerms USL_OK
		{
			get { return (global::MedicalData.MedicalTerms)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "USL_OK")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "USL_OK"), value); }
		}

		/// <summary>
		/// When a Direction is set, PolicyRest is taken from the direction's rest alone and
		/// Validate checks SUMV against the direction's unspent sum.
		/// </summary>
		public global::App.Insurance.Directions.Direction Direction
		{
			get { return (global::App.Insurance.Directions.Direction)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Direction")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Direction"), value); }
		}

		public global::Billing2.Invoice Schet
		{
			get { return (global::Billing2.Invoice)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Schet")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Schet"), value); }
		}

		/// <summary>
		/// When a PersonalContract is set, its policy must equal the policy on SchetZap, and the
		/// direction-balance check in Validate is skipped.
		/// </summary>
		public global::PersonalContracts.PersonalContract PersonalContract
		{
			get { return (global::PersonalContracts.PersonalContract)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PersonalContract")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PersonalContract"), value); }
		}

		public global::LpuNurses.LpuNurse LpuNurse
		{
			get { return (global::LpuNurses.LpuNurse)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LpuNurse")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LpuNurse"), value); }
		}

		/// <summary>
		/// GetCustomAttribute colours the COLOR_TYPE cell from this item's state.
		/// </summary>
		public global::BillingItems.SchetActItem SchetActItem
		{
			get { return (global::BillingItems.SchetActItem)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetActItem")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetActItem"), value); }
		}

		public global::IdesItems.ItemRejectedByHand ItemRejectedByHand
		{
			get { return (global::IdesItems.ItemRejectedByHand)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ItemRejectedByHand")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ItemRejectedByHand"), value); }
		}

		/// <summary>
		/// SumRest is created fresh by InitializeDefaults, and its rest type is set right
		/// afterwards.
		/// </summary>
		public global::SumRestModels.SumRest SumRest
		{
			get { return (global::SumRestModels.SumRest)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SumRest")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SumRest"), value); }
		}

		/// <summary>
		/// Collection associations are read-only and are returned as the stored entity set without
		/// conversion; GetCustomAttribute enumerates MedicalExpertiseItems to choose the
		/// COLOR_TYPE2 colour.
		/// </summary>
		public global::Acts.EntitySet MedicalExpertiseItems
		{
			get { return (global::Acts.EntitySet)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseItems"); }
		}

		/// <summary>
		/// Read-only entity set exposed in the same way as MedicalExpertiseItems.
		/// </summary>
		public global::Acts.EntitySet SchetSluchSumHistorys
		{
			get { return (global::Acts.EntitySet)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetSluchSumHistorys"); }
		}
		
		#endregion //Ассоциации

		#region Операции

		#region SchetSluchCreate

/// <summary>
/// With no partition the default ObjectFactory creates the instance; otherwise ContextFactory
/// creates it inside the given partition. The initialize flag is passed through, and it presumably
/// controls whether InitializeDefaults-style seeding runs.
/// </summary>
public static global::App.Billing.Claims.BillingCase GetSchetSluch(bool initialize = true, global::Sessions.Partition partition = null)
 {if(partition==null)return (global::App.Billing.Claims.BillingCase)Core.Holders.ObjectFactory.Create("IDES.SCHET_SLUCH", initialize);
			return (global::App.Billing.Claims.BillingCase)Core.Holders.ContextFactory.Create(partition, "IDES.SCHET_SLUCH", initialize); }  


		#endregion  //Создание механизма доступа (фабрики) к объекту.

        #region SchetSluchByKey

/// <summary>
/// Loads by key, from the default session when partition is null or from the given partition
/// otherwise; the key is passed as an untyped object, so its type must match what the definition's
/// primary key expects.
/// </summary>
public static global::App.Billing.Claims.BillingCase LoadSchetSluch(object key, global::Sessions.Partition partition = null)
 {if(partition==null)return (global::App.Billing.Claims.BillingCase)Core.Holders.SessionFactory.Load("IDES.SCHET_SLUCH", key);
			return (global::App.Billing.Claims.BillingCase)Core.Holders.ContextSessionFactory.Load(partition, "IDES.SCHET_SLUCH", key); }

		#endregion  //Создание механизма доступа (фабрики) к объекту.




		/// <summary>
		/// The base defaults are applied first, then USL_OK, Count, SumRest and the rest type. The
		/// rest type step reads SumRest back from the instance, so it must run after SumRest has
		/// been created and assigned.
		/// </summary>
		protected override void InitializeDefaults()
		{
			Core.Holders.BaseInitializer.InitializeDefaults(this);
			// Loads the medical-terms record with the fixed key shown, in the same partition as
			// this instance, and assigns it to USL_OK.
			Core.Holders.UslOkWriter.SetUSL_OK(this, (global::MedicalData.MedicalTerms)Core.Holders.ContextSessionFactory.Load(Core.Holders.Partitions.GetPartition(this), "IDES.V006_MEDICAL_TERMS", (object)3));
			Core.Holders.MoneyWriter.Assign(Core.Holders.CaseAmounts.GetCount(this), 1m);
			// A new SumRest entity is created, initialised, in this instance's partition.
			Core.Holders.SumRestWriter.SetSumRest(this, (global::SumRestModels.SumRest)Core.Holders.ContextFactory.Create(Core.Holders.Partitions.GetPartition(this), "IDES.SUM_REST", true));
			// The rest type key comes from a buffer entry looked up under this entity's definition
			// name and converted to a key before the load.
			Core.Holders.RestTypeWriter.SetRestType(Core.Holders.SumRestReader.GetSumRest(this), (global::App.RestTypes.RestType)Core.Holders.ContextSessionFactory.Load(Core.Holders.Partitions.GetPartition(this), "IDES.REST_TYPE", (object)Core.Holders.KeyConverter.ToKey(Core.Holders.BufferHolder.Lookup("IDES.SCHET_SLUCH"))));
		}


		/// <summary>
		/// Dispatches on the field's name to one of three computed fields; any other name goes to
		/// Fallback.ComputePolicyValue. The PolicyRest branch reads the UsedSum and
		/// PolicyLinkContractProgram attribute values, which are themselves produced by the other
		/// two branches of this same method.
		/// </summary>
		protected override void ComputeFieldValue(global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args)
		{
			string fieldName = Core.Holders.Reader.ReadName(Core.Holders.Names.GetName(field));
			if(!string.Equals(fieldName, "PolicyRest"))
			{
				if(!string.Equals(fieldName, "PolicyLinkContractProgram"))
				{
					if(!string.Equals(fieldName, "UsedSum"))
					{
						Core.Holders.Fallback.ComputePolicyValue(this, field, args);
					}
					else
					{
						// The field is marked as calculated before the lookup, so the flag is set
						// even when the lookup fails.
						Core.Holders.FieldFlags.SetCalculated(field, true);
						var now = System.DateTime.Now;
                        var onDate = now.Date;
						// The reference date is today's date unless DATE_1 is set, in which case
						// DATE_1 is used.
						if(!Core.Holders.NullChecks.IsNull(Core.Holders.CaseDates.GetDate1(this)))
						{
							onDate = (System.DateTime)Core.Holders.DateValues.ToDateTime(Core.Holders.CaseDates.GetDate1(this));
						}
						int usedSumValue;
						// TryGetUsedSum is called with the policy from SchetZap, the case's
						// contract program, a null third argument and the reference date. On
						// success the integer result is written to the field. On failure this
						// branch writes nothing, and the method ends without assigning a value.
						if(Core.Holders.UsedSums.TryGetUsedSum(Core.Holders.RecordPolicies.GetPolicy(Core.Holders.CaseRecords.GetSchetZap(this)), Core.Holders.CasePrograms.GetContractProgram(this), null, out usedSumValue, onDate))
						{
							Core.Holders.ValueWriter.SetValue(field, usedSumValue);
							return;
						}
					}
				}
				else
				{
					// The same date rule as UsedSum: today, unless DATE_1 is set.
					var date = System.DateTime.Now.Date;
					if(!Core.Holders.NullChecks.IsNull(Core.Holders.CaseDates.GetDate1(this)))
					{
						date = (System.DateTime)Core.Holders.DateValues.ToDateTime(Core.Holders.CaseDates.GetDate1(this));
					}
					// The link found for the policy, the program and the date is written as is, so
					// a failed lookup leaves whatever Find returns, possibly null, as the field
					// value.
					Core.Holders.ValueWriter.SetValue(field, Core.Holders.PolicyLinkLookup.Find(Core.Holders.RecordPolicies.GetPolicy(Core.Holders.CaseRecords.GetSchetZap(this)), Core.Holders.CasePrograms.GetContractProgram(this), null, date));
				}
			}
			else
			{
				// Rest starts at zero and stays zero when there is neither a Direction nor a
				// policy on SchetZap.
				decimal rest;
				rest = 0;
				if(Core.Holders.CaseDirections.GetDirection(this) != null)
				{
					// With a Direction, the result is the direction rest's Rest plus its
					// ExtraRest; the policy-based sums below are not considered.
					rest = Core.Holders.Values.ToDecimal(Core.Holders.RestAmounts.GetRest(Core.Holders.DirectionRests.GetRest(Core.Holders.CaseDirections.GetDirection(this)))) + Core.Holders.Values.ToDecimal(Core.Holders.RestAmounts.GetExtraRest(Core.Holders.DirectionRests.GetRest(Core.Holders.CaseDirections.GetDirection(this))));
				}
				else if(Core.Holders.RecordPolicies.GetPolicy(Core.Holders.CaseRecords.GetSchetZap(this)) != null)
				{
					// The as-cast yields null when UsedSum has no integer value; null compares
					// unequal to 0, 1 and 2, so neither addition below runs and rest stays 0.
					var usedSumKind = Core.Holders.AttributeValues.GetValue(this, usedSumName) as int?;
					var policyLink = (global::PolicyLinks.PolicyLinkContractProgram)Core.Holders.AttributeValues.GetValue(this, policyLinkContractProgramName);
					// Kinds 1 and 2 add the linked policy program's Rest, but only if the link was
					// found. Example: kind 2, link rest 100, program extra rest 50 gives 100 + 50
					// = 150; kind 1 with the same data gives 100; kind 0 gives 50.
					if(usedSumKind == 1 || usedSumKind == 2)
					{
						if(policyLink != null)
						{
							rest = rest + Core.Holders.Values.ToDecimal(Core.Holders.RestAmounts.GetRest(Core.Holders.LinkRests.GetRest(policyLink)));
						}
					}
					var kind = usedSumKind;
					// Kinds 0 and 2 add the contract program's ExtraRest, so kind 2 receives both
					// contributions.
					if(kind == 0 || usedSumKind == 2)
					{
						rest = rest + Core.Holders.Values.ToDecimal(Core.Holders.RestAmounts.GetExtraRest(Core.Holders.ProgramRests.GetRest(Core.Holders.CasePrograms.GetContractProgram(this))));
					}
				}
				Core.Holders.ValueWriter.SetValue(field, rest);
			}
		}

		/// <summary>
		/// Starts from the base set and adds paths for each command type it recognises. The three
		/// type checks are independent ifs, so a command matching more than one type collects the
		/// paths from each.
		/// </summary>
		public override AttributeModel.AttributeSet GetRequiredAttributes(global::Requests.AttributeRequest command)
		{
			AttributeModel.AttributeSet res = Core.Holders.BaseAttributes.GetRequiredAttributes(this, command);
			if(command is Commands.AddCommand)
			{
				// Adding a case needs the invoice's OKPO reached through Schet.
				res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{schetName, global::Billing2.Invoice.OKPO}));
			}
			if(command is global::ActionCommands.CheckCommand)
			{
				string group = ((global::ActionCommands.CheckCommand)command).ValidationGroup;
				// COLOR_TYPE2 needs each expertise item's ISCHS flag, its schet's expertise type,
				// its error state and error name, plus SchetZap's Schet. These are the values
				// GetCustomAttribute reads when it chooses that colour.
				if(string.Equals(group, "COLOR_TYPE2"))
				{
					res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{medicalExpertiseItemsName, global::Billing.Expertise.Item.MedicalExpertiseItem.ISCHS}));
					res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{medicalExpertiseItemsName, global::Billing.Expertise.Item.MedicalExpertiseItem.MedicalExpertiseSchetKey, global::Billing.Expertise.Schet.MedicalExpertiseSchet.ExpertiseTypeKey}));
					res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{schetZapName, BillingRecords.BillingRecord.SchetKey}));
					res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{medicalExpertiseItemsName, global::Billing.Expertise.Item.MedicalExpertiseItem.MedicalExpertiseErrorKey, global::MedicalExpertiseErrorModels.MedicalExpertiseError.StateKey}));
					res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{medicalExpertiseItemsName, global::Billing.Expertise.Item.MedicalExpertiseItem.MedicalExpertiseErrorKey, global::MedicalExpertiseErrorModels.MedicalExpertiseError.ExpertiseErrorKey, global::ExpertiseErrors.ExpertiseError.NameKey}));
				}
				else if(string.Equals(group, "COLOR_TYPE"))
				{
					// COLOR_TYPE needs only the status of SchetActItem, matching the state
					// GetCustomAttribute checks.
					res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{schetActItemName, global::BillingItems.SchetActItem.StatusKey}));
				}
				else if(string.Equals(group, "SCHET_SLUCH_DUPLICATES"))
				{
					// The duplicate check needs the SchetSluchDuplicate attribute, which
					// GetCustomAttribute tests for null.
					Core.Holders.AttributeKeys.Add(res, schetSluchDuplicateName);
				}
			}
			if(command is global::Validation.ValidationContext)
			{
				// Validation preloads every field and path that Validate reads: the required
				// fields, the direction's sum and spent sum, the link's accept mode and subject,
				// the policy's and program's subject units, and the personal contract's policy.
				res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{schetZapName, BillingRecords.BillingRecord.SchetKey, global::Billing2.Invoice.OKPO}));
				Core.Holders.AttributeKeys.Add(res, date1Name);
				Core.Holders.AttributeKeys.Add(res, date2Name);
				Core.Holders.AttributeKeys.Add(res, sumvName);
				Core.Holders.AttributeKeys.Add(res, diagnName);
				Core.Holders.AttributeKeys.Add(res, lpuServiceNumberName);
				Core.Holders.AttributeKeys.Add(res, warProgNumberName);
				Core.Holders.AttributeKeys.Add(res, lpuDogNumName);
				res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{directionName, global::App.Insurance.Directions.Direction.SummaName}));
				res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{directionName, global::App.Insurance.Directions.Direction.SpentSumName}));
				res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{contractSubjectLinkLpuContractName, global::ContractSubjectLinks.ContractSubjectLinkLpuContract.AcceptModeKey}));
				res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{schetZapName, BillingRecords.BillingRecord.PolicyKey, global::Policies.Policy2.ContractSubjectUnitColumn}));
				res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{contractProgramName, global::Insurance.ContractPrograms.ContractProgram.contractSubjectUnitKey}));
				res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{contractSubjectLinkLpuContractName, global::ContractSubjectLinks.ContractSubjectLinkLpuContract.ContractSubjectKey}));
				res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{personalContractName, global::PersonalContracts.PersonalContract.policyKey}));
				// Only the LpuSendValidationContext also needs the policy number and the duplicate
				// attribute, the two values used by the duplicate message in Validate's kind 2
				// branch.
				if(string.Equals(((global::Validation.ValidationContext)command).ContextName, "LpuSendValidationContext"))
				{
					res.Add(Core.Holders.ColumnPaths.Create(new global::Columns.ColumnKey[]{schetZapName, BillingRecords.BillingRecord.PolicyKey, global::Policies.Policy2.NumberColumn}));
					Core.Holders.AttributeKeys.Add(res, schetSluchDuplicateName);
				}
			}
			return res;
		}


		/// <summary>
		/// Base validation runs first and its result collects all further errors. The rules that
		/// follow depend on the integer kind of the invoice reached through SchetZap; kinds 3 to 6
		/// and any other value add nothing here.
		/// </summary>
		protected override global::ValidationResults.ValidationResult Validate(global::Validation.ValidationContext context)
		{
			global::ValidationResults.ValidationResult message = Core.Holders.BaseValidation.ValidateCase(this, context);
			switch(Core.Holders.Numbers.ToInt32(Core.Holders.InvoiceKinds.GetKind(Core.Holders.RecordInvoices.GetInvoice(Core.Holders.CaseRecords.GetSchetZap(this)))))
			{
				// Kind 1: each field that is null gets its own required-field error, so several
				// errors can be reported at once.
				case 1:
					if(Core.Holders.NullChecks.IsNull(Core.Holders.CaseDates.GetDate1(this)))
					{
						Core.Holders.Messages.AddError(message, this, date1Name, "Обязательное поле");
					}
					if(Core.Holders.NullChecks.IsNull(Core.Holders.CaseDates.GetDate2(this)))
					{
						Core.Holders.Messages.AddError(message, this, date2Name, "Обязательное поле");
					}
					if(Core.Holders.NullChecks.IsNull(Core.Holders.CaseAmounts.GetSumv(this)))
					{
						Core.Holders.Messages.AddError(message, this, sumvName, "Обязательное поле");
					}
					if(Core.Holders.NullChecks.IsNull(Core.Holders.CaseTexts.GetDiagn(this)))
					{
						Core.Holders.Messages.AddError(message, this, diagnName, "Обязательное поле");
					}
					if(Core.Holders.NullChecks.IsNull(Core.Holders.CaseTexts.GetLpuServiceNumber(this)))
					{
						Core.Holders.Messages.AddError(message, this, lpuServiceNumberName, "Обязательное поле");
					}
					if(Core.Holders.NullChecks.IsNull(Core.Holders.CaseTexts.GetWarProgNumber(this)))
					{
						Core.Holders.Messages.AddError(message, this, warProgNumberName, "Обязательное поле");
					}
					if(Core.Holders.NullChecks.IsNull(Core.Holders.CaseTexts.GetLpuDogNum(this)))
					{
						Core.Holders.Messages.AddError(message, this, lpuDogNumName, "Обязательное поле");
					}
					// Compared only when both dates are set; for example, DATE_1 on the 10th and
					// DATE_2 on the 5th adds an error on DATE_1. Equal dates pass.
					if(!Core.Holders.NullChecks.IsNull(Core.Holders.CaseDates.GetDate1(this)) && !Core.Holders.NullChecks.IsNull(Core.Holders.CaseDates.GetDate2(this)) && (Core.Holders.DateValues.GetValue(Core.Holders.CaseDates.GetDate1(this)) > Core.Holders.DateValues.GetValue(Core.Holders.CaseDates.GetDate2(this))))
					{
						Core.Holders.Messages.AddError(message, this, date1Name, "\"Дата с\" не может быть больше \"Даты по\"");
					}
					// The cross-entity checks run only when no error has been recorded so far,
					// base-validation errors included, and a policy exists on SchetZap.
					if(Core.Holders.MessageCounts.GetCount(message) == 0 && Core.Holders.RecordPolicies.GetPolicy(Core.Holders.CaseRecords.GetSchetZap(this)) != null)
					{
						// The balance check applies only to a changed case that has a Direction
						// and no PersonalContract.
						if(Core.Holders.CaseDirections.GetDirection(this) != null && Core.Holders.EntityStates.IsChanged(this) && Core.Holders.CaseContracts.GetPersonalContract(this) == null)
						{
							// The spent sum is read as an attribute and cast straight to decimal.
							// The error fires when summa minus spent is below SUMV: summa 1000,
							// spent 700 and SUMV 400 give 300 < 400, so an error is added; SUMV
							// 300 passes.
							decimal spentSum = (decimal)Core.Holders.AttributeValues.Read(Core.Holders.CaseDirections.GetDirection(this), global::App.Insurance.Directions.Direction.SpentSumName);
							if((Core.Holders.Values.ToDecimal(Core.Holders.DirectionSums.GetSumma(Core.Holders.CaseDirections.GetDirection(this))) - spentSum) < Core.Holders.Values.ToDecimal(Core.Holders.CaseAmounts.GetSumv(this)))
							{
								Core.Holders.Messages.AddError(message, this, sumvName, "Выставленная сумма превышает остаток по направлению");
							}
						}
						// The program, the LPU contract link and the personal contract must each
						// refer to the same contract subject, or policy, as the policy on
						// SchetZap; each mismatch adds its own error.
						if(Core.Holders.CasePrograms.GetContractProgram(this) != null && !Core.Holders.Equality.AreEqual(Core.Holders.ProgramSubjects.GetContractSubject(Core.Holders.CasePrograms.GetContractProgram(this)), Core.Holders.PolicySubjects.GetContractSubject(Core.Holders.RecordPolicies.GetPolicy(Core.Holders.CaseRecords.GetSchetZap(this)))))
						{
							Core.Holders.Messages.AddError(message, this, contractProgramName, "Неверно установлена программа страхования");
						}
						if(Core.Holders.CaseLinks.GetContractSubjectLinkLpuContract(this) != null && !Core.Holders.Equality.AreEqual(Core.Holders.LinkSubjects.GetContractSubject(Core.Holders.CaseLinks.GetContractSubjectLinkLpuContract(this)), Core.Holders.PolicySubjects.GetContractSubject(Core.Holders.RecordPolicies.GetPolicy(Core.Holders.CaseRecords.GetSchetZap(this)))))
						{
							Core.Holders.Messages.AddError(message, this, contractSubjectLinkLpuContractName, "Неверно установлен договор с ЛПУ");
						}
						if(Core.Holders.CaseContracts.GetPersonalContract(this) != null && !Core.Holders.Equality.AreEqual(Core.Holders.ContractPolicies.GetPolicy(Core.Holders.CaseContracts.GetPersonalContract(this)), Core.Holders.RecordPolicies.GetPolicy(Core.Holders.CaseRecords.GetSchetZap(this))))
						{
							Core.Holders.Messages.AddError(message, this, personalContractName, "Неверно установлен индивидуальный договор");
						}
						// Three checks on the link's flag bits with values 2 and 4, combined with
						// whether a Direction is set. Bit 4 set, bit 2 clear and no Direction is
						// rejected; bit 2 set, bit 4 clear and a Direction present is rejected;
						// both bits clear is always rejected. Both bits set passes in every case.
						if(Core.Holders.CaseLinks.GetContractSubjectLinkLpuContract(this) != null)
						{
							if((Core.Holders.Numbers.ToInt32(Core.Holders.LinkFlags.GetFlags(Core.Holders.CaseLinks.GetContractSubjectLinkLpuContract(this))) & 2) == 0 && (Core.Holders.Numbers.ToInt32(Core.Holders.LinkFlags.GetFlags(Core.Holders.CaseLinks.GetContractSubjectLinkLpuContract(this))) & 4) != 0 && Core.Holders.CaseDirections.GetDirection(this) == null)
							{
								Core.Holders.Messages.AddError(message, this, idCaseName, "Прием случаев по прикреплению запрещен в текущем договоре между ЛПУ и контрагентом");
							}
							if((Core.Holders.Numbers.ToInt32(Core.Holders.LinkFlags.GetFlags(Core.Holders.CaseLinks.GetContractSubjectLinkLpuContract(this))) & 2) != 0 && (Core.Holders.Numbers.ToInt32(Core.Holders.LinkFlags.GetFlags(Core.Holders.CaseLinks.GetContractSubjectLinkLpuContract(this))) & 4) == 0 && Core.Holders.CaseDirections.GetDirection(this) != null)
							{
								Core.Holders.Messages.AddError(message, this, idCaseName, "Прием случаев по направлению запрещен в текущем договоре между ЛПУ и контрагентом");
							}
							if((Core.Holders.Numbers.ToInt32(Core.Holders.LinkFlags.GetFlags(Core.Holders.CaseLinks.GetContractSubjectLinkLpuContract(this))) & 2) == 0 && (Core.Holders.Numbers.ToInt32(Core.Holders.LinkFlags.GetFlags(Core.Holders.CaseLinks.GetContractSubjectLinkLpuContract(this))) & 4) == 0)
							{
								Core.Holders.Messages.AddError(message, this, idCaseName, "В договоре ЛПУ с контрагентом не разрешено принимать реестры ни по направлению ни по договору");
							}
						}
					}
					break;
				case 2:
					// Kind 2 checks duplicates only for the LpuSendValidationContext; the error is
					// attached to Schet and the message shows the policy number and DATE_1
					// formatted as dd.MM.yyyy.
					if(string.Equals(context.ContextName, "LpuSendValidationContext"))
					{
						if(Core.Holders.AttributeValues.GetValue(this, schetSluchDuplicateName) != null)
						{
							Core.Holders.Messages.AddError(message, this, schetName, Core.Holders.Formats.Format("Обнаружен дубликат случая по полису \"{0}\" на дату \"{1:dd.MM.yyyy}\"", Core.Holders.Texts.ToText(Core.Holders.PolicyNumbers.GetNumber(Core.Holders.RecordPolicies.GetPolicy(Core.Holders.CaseRecords.GetSchetZap(this)))), (object)Core.Holders.DateValues.GetValue(Core.Holders.CaseDates.GetDate1(this))));
						}
					}
					break;
				case 3:
					break;
				case 4:
					break;
				case 5:
					break;
				case 6:
					break;
			}
			return message;
		}

		/// <summary>
		/// Returns a colour or marker for the named custom field. When none of the specific rules
		/// gives a result, BaseColors decides; this includes COLOR_TYPE without a SchetActItem.
		/// </summary>
		public override string GetCustomAttribute(string field, string value)
		{
			if(string.Equals(field, "COLOR_TYPE"))
			{
				if(Core.Holders.CaseActs.GetSchetActItem(this) != null)
				{
					// RED when the act item's state flag is set, otherwise GREEN.
					if(Core.Holders.Flags.IsSet(Core.Holders.ActItemStates.GetState(Core.Holders.CaseActs.GetSchetActItem(this))))
					{
						return "RED";
					}
					return "GREEN";
				}
			}
			else
			{
				if(string.Equals(field, "COLOR_TYPE2"))
				{
					// An empty expertise set skips the loop and falls through to BaseColors.
					if(Core.Holders.Counts.GetCount(Core.Holders.CaseExpertise.GetMedicalExpertiseItems(this)) > 0)
					{
						bool hasMarked = false;
						// The hashtable collects the distinct expertise-type keys seen so far; its
						// values are never read.
						System.Collections.Hashtable keys = new System.Collections.Hashtable();
						System.Collections.Generic.IEnumerator<global::Collections2.QueryResult> enumerator = Core.Holders.Enumerables.GetEnumerator(Core.Holders.CaseExpertise.GetMedicalExpertiseItems(this));
						try
						{
							while(enumerator.MoveNext())
							{
								var item = (global::Billing.Expertise.Item.MedicalExpertiseItem)enumerator.Current;
								var marked = Core.Holders.AttributeValues.Read(item, global::Billing.Expertise.Item.MedicalExpertiseItem.ISCHS);
								keys[Core.Holders.KeyValues.ToKey(Core.Holders.ExpertiseSchets.GetExpertiseType(Core.Holders.ExpertiseItems.GetMedicalExpertiseSchet(item)))] = true;
								// A second distinct expertise type returns RED at once, before
								// that item's ISCHS flag is looked at, so RED takes priority over
								// BLUE. Example: items of types A, A, B return RED on the third
								// item; items of types A and A with one marked item return BLUE.
								if(keys.Count > 1)
								{
									return "RED";
								}

								if((bool)marked)
								{
									hasMarked = true;
								}
							}
						}
						finally
						{
							// The finally block disposes the enumerator on every exit, including
							// the early RED return.
							if(enumerator != null)
							{
								enumerator.Dispose();
							}
						}
						// BLUE only when all items share one expertise type and at least one has
						// ISCHS set; otherwise BaseColors decides.
						if(hasMarked)
						{
							return "BLUE";
						}
					}
				}
				else
				{
					if(string.Equals(field, "SCHET_SLUCH_DUPLICATES"))
					{
						// Any non-null SchetSluchDuplicate value yields "Error", the same
						// condition Validate uses for its duplicate message.
						if(Core.Holders.AttributeValues.GetValue(this, schetSluchDuplicateName) != null)
						{
							return "Error";
						}
					}
				}
			}
			return Core.Holders.BaseColors.GetCellColor(this, field, value);
		}

		#endregion  //Операции

		#endregion

		/// <summary>
		/// Resolves each column key once per type so the validation, attribute-request and
		/// computed-field code can use shared keys instead of names. The last three keys name the
		/// computed fields that ComputeFieldValue handles, and PolicyRest reads UsedSum and
		/// PolicyLinkContractProgram through these keys.
		/// </summary>
		static BillingCase()
		{
			schetSluchIdName = Core.Holders.ColumnKeyProvider.GetColumn("SchetSluchID");
			idCaseName = Core.Holders.ColumnKeyProvider.GetColumn("IDCASE");
			nHistoryName = Core.Holders.ColumnKeyProvider.GetColumn("NHISTORY");
			date1Name = Core.Holders.ColumnKeyProvider.GetColumn("DATE_1");
			date2Name = Core.Holders.ColumnKeyProvider.GetColumn("DATE_2");
			sumvName = Core.Holders.ColumnKeyProvider.GetColumn("SUMV");
			sumpName = Core.Holders.ColumnKeyProvider.GetColumn("SUMP");
			sankMekName = Core.Holders.ColumnKeyProvider.GetColumn("SANK_MEK");
			sankMeeName = Core.Holders.ColumnKeyProvider.GetColumn("SANK_MEE");
			sankEkmpName = Core.Holders.ColumnKeyProvider.GetColumn("SANK_EKMP");
			comentslName = Core.Holders.ColumnKeyProvider.GetColumn("COMENTSL");
			diagnName = Core.Holders.ColumnKeyProvider.GetColumn("DIAGN");
			warProgNumberName = Core.Holders.ColumnKeyProvider.GetColumn("WarProgNumber");
			lpuServiceNumberName = Core.Holders.ColumnKeyProvider.GetColumn("LpuServiceNumber");
			doctorCodeName = Core.Holders.ColumnKeyProvider.GetColumn("DoctorCode");
			diagnosisName = Core.Holders.ColumnKeyProvider.GetColumn("Diagnosis");
			countName = Core.Holders.ColumnKeyProvider.GetColumn("Count");
			lpuDogNumName = Core.Holders.ColumnKeyProvider.GetColumn("LpuDogNum");
			prvsName = Core.Holders.ColumnKeyProvider.GetColumn("PRVS");
			nurseCodeName = Core.Holders.ColumnKeyProvider.GetColumn("NurseCode");
			directionNumberName = Core.Holders.ColumnKeyProvider.GetColumn("DirectionNumber");
			oplataName = Core.Holders.ColumnKeyProvider.GetColumn("OPLATA");
			historyUsedSumName = Core.Holders.ColumnKeyProvider.GetColumn("HistoryUsedSum");
			schetZapName = Core.Holders.ColumnKeyProvider.GetColumn("SchetZap");
			lpuServiceName = Core.Holders.ColumnKeyProvider.GetColumn("LpuService");
			contractProgramName = Core.Holders.ColumnKeyProvider.GetColumn("ContractProgram");
			lpuDoctorName = Core.Holders.ColumnKeyProvider.GetColumn("LpuDoctor");
			contractSubjectLinkLpuContractName = Core.Holders.ColumnKeyProvider.GetColumn("ContractSubjectLinkLpuContract");
			v004SpecialityName = Core.Holders.ColumnKeyProvider.GetColumn("V004Speciality");
			medicalRequestItemName = Core.Holders.ColumnKeyProvider.GetColumn("MedicalRequestItem");
			uslOkName = Core.Holders.ColumnKeyProvider.GetColumn("USL_OK");
			directionName = Core.Holders.ColumnKeyProvider.GetColumn("Direction");
			schetName = Core.Holders.ColumnKeyProvider.GetColumn("Schet");
			personalContractName = Core.Holders.ColumnKeyProvider.GetColumn("PersonalContract");
			lpuNurseName = Core.Holders.ColumnKeyProvider.GetColumn("LpuNurse");
			// SchetSluchDuplicate has a key here but no typed property; it is only read through
			// AttributeValues in Validate and GetCustomAttribute.
			schetSluchDuplicateName = Core.Holders.ColumnKeyProvider.GetColumn("SchetSluchDuplicate");
			schetActItemName = Core.Holders.ColumnKeyProvider.GetColumn("SchetActItem");
			itemRejectedByHandName = Core.Holders.ColumnKeyProvider.GetColumn("ItemRejectedByHand");
			sumRestName = Core.Holders.ColumnKeyProvider.GetColumn("SumRest");
			medicalExpertiseItemsName = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseItems");
			schetSluchSumHistorysName = Core.Holders.ColumnKeyProvider.GetColumn("SchetSluchSumHistorys");
			policyRestName = Core.Holders.ColumnKeyProvider.GetColumn("PolicyRest");
			policyLinkContractProgramName = Core.Holders.ColumnKeyProvider.GetColumn("PolicyLinkContractProgram");
			usedSumName = Core.Holders.ColumnKeyProvider.GetColumn("UsedSum");
		}
	}
}
